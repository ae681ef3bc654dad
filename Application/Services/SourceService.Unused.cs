/*
 * Forwards source operations to the source repository of the shared unit of work. GetByArticle
 * reshapes an article's sources into a text-to-link map, the same shape as ArticleDTO.sources.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;


namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class SourceService : ISourceService
{
    public async Task Create(Source source)
    {
        await _uow.Source.AddAsync(source);
        await _uow.SaveChangesAsync();
    }

    public async Task<bool> Delete(int id)
    {
        return await _uow.Source.DeleteAsync(id);
    }

    public async Task<Source> GetById(int id)
    {
        return await _uow.Source.SelectById(id);
    }

    public async Task<Dictionary<string, string>> GetByArticle(int id)
    {
        var sources = await _uow.Source.GetFromArticle(id);
        // An article with no sources yields an empty dictionary.
        Dictionary<string, string> dic = new Dictionary<string, string>();
        foreach(var source in sources)
        {
            // Add throws on a repeated key, so two sources with the same text, such as "Report"
            // linking to two pages, make the whole call fail.
            dic.Add(source.text, source.link);
        }
        return dic;
    }

    public async Task<Source> GetTheLast()
    {
        return await _uow.Source.GetLast();
    }
}
