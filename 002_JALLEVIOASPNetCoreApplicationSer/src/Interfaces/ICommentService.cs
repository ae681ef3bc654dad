using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces;

public interface ICommentService
{
    Task<IList<Comment>> SelectByAuthor(int userId);
    Task<IList<Comment>> SelectForArticle(int articleId);
    Task<IList<Comment>> SelectAll();
    Task<Comment> GetById(int id);

    /// <summary>
    /// Create takes a Comment; the parameter is named order but holds the comment to store.
    /// </summary>
    Task Create(Comment order);
    Task<bool> Delete(int id);
}
