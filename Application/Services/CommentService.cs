/*
 * Reads and writes Comment rows through the injected BPDbContext, with list queries sorted by
 * Created descending. Comments can be listed for one author, for one article or in full. Create
 * and Delete save at once, so each change is written before the method returns.
 */
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Application.Services;

public class CommentService : ICommentService
{
    private readonly BPDbContext _context;

    public CommentService(BPDbContext bPDbContext) => _context = bPDbContext;

    public async Task<IList<Comment>> SelectByAuthor(int userId)
    {
        return await _context.Comments
            .OrderByDescending(c => c.Created)
            .Where(c => c.User_id == userId)
            .ToListAsync();
    }

    /// <summary>
    /// An article with no comments gives an empty list, not null; the filter on Article_id and the
    /// ordering run as one database query.
    /// </summary>
    public async Task<IList<Comment>> SelectForArticle(int articleId)
    {
        return await _context.Comments
            .OrderByDescending(c => c.Created)
            .Where(c => c.Article_id == articleId)
            .ToListAsync();
    }

    public async Task<IList<Comment>> SelectAll()
    {
        return await _context.Comments
            .OrderByDescending(c => c.Created)
            .ToListAsync();
    }

    /// <summary>
    /// Returns null when no comment has this ID.
    /// </summary>
    public async Task<Comment?> GetById(int id)
    {
        return await _context.Comments.FirstOrDefaultAsync(c => c.ID == id);
    }

    public async Task Create(Comment comment)
    {
        try
        {
            _context.Comments.Add(comment);
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error occurred while creating comment: " + ex.Message);
            // Rethrowing after logging lets the caller handle the save failure.
            throw;
        }
    }

    public async Task<bool> Delete(int id)
    {
        // Deleting a missing id returns false and saves nothing, so the caller can tell "not
        // found" from success.
        var comment = await _context.Comments.FindAsync(id);
        if (comment == null)
            return false;

        _context.Comments.Remove(comment);
        await _context.SaveChangesAsync();
        return true;
    }
}
