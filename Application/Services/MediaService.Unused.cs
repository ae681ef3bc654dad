/*
 * Forwards media operations to the media repository of the shared unit of work. GetByArticle
 * yields a single Media for an article, not a list.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class MediaService : IMediaService
{
    public async Task Create(Media media)
    {
        await _uow.Media.AddAsync(media);
        // The save commits the add; without it the media is not written.
        await _uow.SaveChangesAsync();
    }

    public async Task<bool> Delete(int id)
    {
        return await _uow.Media.DeleteAsync(id);
    }

    public async Task<Media> GetById(int id)
    {
        return await _uow.Media.SelectById(id);
    }

    public async Task<Media> GetByArticle(int id)
    {
        return await _uow.Media.GetFromArticle(id);
    }

    public async Task<Media> GetTheLast()
    {
        return await _uow.Media.GetLast();
    }
}
