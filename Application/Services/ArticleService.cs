/*
 * Reads and writes Article rows through the injected BPDbContext. The list and "last" queries sort
 * by Created descending, so callers get the newest first. Create and Delete each call
 * SaveChangesAsync at once, so a change reaches the database before the method returns.
 */
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Application.Services;

public class ArticleService: IArticleService
{
    private readonly BPDbContext _context;

    public ArticleService(BPDbContext bPDbContext) => _context = bPDbContext;

    /// <summary>
    /// EF folds the ordering and the filter into one query, so this yields only this author's
    /// articles, newest first; an author with none gets an empty list.
    /// </summary>
    public async Task<IList<Article>> SelectByAuthor(int userId)
    {
        return await _context.Articles
            .OrderByDescending(p=>p.Created)
            .Where(p=>p.User_id == userId)
            .ToListAsync();
    }

    public async Task<IList<Article>> SelectAll()
    {
        return await _context.Articles
            .OrderByDescending(p => p.Created)
            .ToListAsync();
    }

    public async Task<Article?> GetById(int id)
    {
        return await _context.Articles.FirstOrDefaultAsync(a => a.ID == id);
    }

    /// <summary>
    /// Returns null when there are no articles; ties on Created come back in no set order.
    /// </summary>
    public async Task<Article?> GetTheLast()
    {
        return await _context.Articles.OrderByDescending(a => a.Created).FirstOrDefaultAsync();
    }

    public async Task Create(Article article)
    {
        try
        {
            _context.Articles.Add(article);
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error occurred while creating article: " + ex.Message);
            // A bare throw keeps the original stack trace, so the caller still sees the failure
            // after it is logged.
            throw;
        }
    }

    public async Task<bool> Delete(int id)
    {
        // FindAsync looks in this context's tracked entities before querying; an unknown id
        // returns false and saves nothing.
        var article = await _context.Articles.FindAsync(id);
        if (article == null) return false;
        _context.Articles.Remove(article);
        await _context.SaveChangesAsync();
        return true;
    }
}
