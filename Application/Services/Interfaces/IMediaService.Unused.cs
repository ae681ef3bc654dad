/*
 * Contract for Media entities: lookup by id, by article id or the last one, plus create and
 * delete.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
	public interface IMediaService
    {
        Task<Media> GetById(int id);
		/// <summary>
		/// Gives a single Media for an article, not a list.
		/// </summary>
		Task<Media> GetByArticle(int id);
		Task<Media> GetTheLast();
		Task Create(Media media);
        Task<bool> Delete(int id);
	}
}
