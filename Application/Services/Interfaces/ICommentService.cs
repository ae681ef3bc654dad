/*
 * Declares async comment operations: lookups by author id, by article id, by id or all comments,
 * plus create and delete.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces;

public interface ICommentService
{
    Task<IList<Comment>> SelectByAuthor(int userId);
    Task<IList<Comment>> SelectForArticle(int articleId);
    Task<IList<Comment>> SelectAll();
    Task<Comment> GetById(int id);

    Task Create(Comment comment);
    Task<bool> Delete(int id);
}
