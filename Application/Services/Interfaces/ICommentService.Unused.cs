/*
 * Contract for Comment entities: listing all, by author user id or by article id, fetching one by
 * id, creating and deleting.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
	public interface ICommentService
    {
        Task<IList<Comment>> SelectByAuthor(int userId);
        /// <summary>
        /// Returns the same Comment type that ArticlePageDTO.comments holds.
        /// </summary>
        Task<IList<Comment>> SelectForArticle(int articleId);
        Task<IList<Comment>> SelectAll();
        Task<Comment> GetById(int id);
        Task Create(Comment comment);

        Task<bool> Delete(int id);
	}
}
