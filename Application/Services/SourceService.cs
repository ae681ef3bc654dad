/*
 * Reads and writes Source rows through the injected BPDbContext. The sources of one article come
 * back as a map from display text to link. Create and Delete save at once.
 */
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Application.Services;

public class SourceService : ISourceService
{
    private readonly BPDbContext _context;

    public SourceService(BPDbContext bPDbContext) => _context = bPDbContext;

    public async Task<Source?> GetById(int id)
    {
        return await _context.Sources.FirstOrDefaultAsync(m => m.ID == id);
    }

    /// <summary>
    /// Keys are Hypertext, values are Link; two sources of one article with the same Hypertext make
    /// ToDictionaryAsync throw. An article with none gives an empty dictionary.
    /// </summary>
    public async Task<Dictionary<string, string>?> GetByArticle(int id) => await _context.Sources.Where(s => s.Article_id == id).ToDictionaryAsync(s => s.Hypertext, s => s.Link);

    public async Task<Source?> GetTheLast()
    {
        // Returns null when there are no sources.
        return await _context.Sources.OrderByDescending(a => a.Created).FirstOrDefaultAsync();
    }

    public async Task Create(Source source)
    {
        try
        {
            _context.Sources.Add(source);
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error occurred while creating source: " + ex.Message);
            // Rethrown after logging, so the failure still reaches the caller.
            throw;
        }
    }

    public async Task<bool> Delete(int id)
    {
        // An unknown id returns false and nothing is saved.
        var sourceToDelete = await _context.Sources.FindAsync(id);
        if (sourceToDelete == null)
            return false;

        _context.Sources.Remove(sourceToDelete);
        await _context.SaveChangesAsync();

        return true;
    }
}
