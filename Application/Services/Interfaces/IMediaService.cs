/*
 * Declares async media operations: fetch by id, by article id or the last one, plus create and
 * delete.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces;

public interface IMediaService
{
    Task<Media> GetById(int id);
    Task<Media> GetByArticle(int id);
    Task<Media> GetTheLast();
    Task Create(Media media);
    Task<bool> Delete(int id);
}
