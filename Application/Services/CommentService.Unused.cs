/*
 * Forwards comment operations to the comment repository of the shared unit of work. It supports
 * lookups by id, by article and by author, and Create adds the comment and then saves.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class CommentService : ICommentService
{
    public async Task Create(Comment comment)
    {
        await _uow.Comment.AddAsync(comment);
        // The save must follow the add, or the new comment stays unwritten.
        await _uow.SaveChangesAsync();
    }

    public async Task<bool> Delete(int id)
    {
        return await _uow.Comment.DeleteAsync(id);
    }

    public async Task<Comment> GetById(int id)
    {
        return await _uow.Comment.SelectById(id);
    }

    public async Task<IList<Comment>> SelectAll()
    {
        return await _uow.Comment.SelectAll();
    }

    public async Task<IList<Comment>> SelectForArticle(int articleId)
    {
        // The article id is passed unchanged to the repository's SelectFromArticle.
        return await _uow.Comment.SelectFromArticle(articleId);
    }

    public async Task<IList<Comment>> SelectByAuthor(int userId)
    {
        return await _uow.Comment.SelectFromAuthor(userId);
    }
}
