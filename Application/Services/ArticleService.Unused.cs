/*
 * Passes article operations straight to the article repository of the shared unit of work. Create
 * is the only method here that commits, saving right after the add.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class ArticleService : IArticleService
{
    public async Task Create(Article article)
    {
        await _uow.Article.AddAsync(article);
        // Without this call the added article stays pending in the unit of work and is never
        // written.
        await _uow.SaveChangesAsync();
    }

    public async Task<bool> Delete(int id)
    {
        // The repository's boolean is returned unchanged.
        return await _uow.Article.DeleteAsync(id);
    }

    public async Task<Article> GetById(int id)
    {
        return await _uow.Article.SelectById(id);
    }

    public async Task<Article> GetTheLast()
    {
        return await _uow.Article.GetLast();
    }

    public async Task<IList<Article>> SelectAll()
    {
        return await _uow.Article.SelectAll();
    }

    public async Task<IList<Article>> SelectByAuthor(int userId)
    {
        return await _uow.Article.SelectByAuthor(userId);
    }
}
