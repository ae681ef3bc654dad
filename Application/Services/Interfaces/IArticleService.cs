/*
 * Contract for Article entities: listing all or by an author's user id, fetching by id or the last
 * one, creating and deleting.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
	public interface IArticleService
    {
        Task<IList<Article>> SelectByAuthor(int userId);
        Task<IList<Article>> SelectAll();
        Task<Article> GetById(int id);
        Task<Article> GetTheLast();
        Task Create(Article article);
        /// <summary>
        /// Delete gives back a bool, so callers must check it to learn the outcome.
        /// </summary>
        Task<bool> Delete(int id);
	}
}
