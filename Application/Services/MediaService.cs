/*
 * Reads and writes Media rows through the injected BPDbContext. Lookups return a single item or
 * null, and Create and Delete save at once.
 */
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Application.Services;

public class MediaService : IMediaService
{
    private readonly BPDbContext _context;

    public MediaService(BPDbContext bPDbContext) => _context = bPDbContext;

    public async Task<Media?> GetById(int id)
    {
        return await _context.Media.FirstOrDefaultAsync(m => m.ID == id);
    }

    /// <summary>
    /// Takes the first Media whose Article_id matches with no ordering, so if an article has
    /// several, which one comes back is not defined; none gives null.
    /// </summary>
    public async Task<Media?> GetByArticle(int id)
    {
        return await _context.Media.FirstOrDefaultAsync(m => m.Article_id == id);
    }

    public async Task<Media?> GetTheLast()
    {
        // Newest by Created, or null when the table is empty.
        return await _context.Media.OrderByDescending(a => a.Created).FirstOrDefaultAsync();
    }

    public async Task Create(Media media)
    {
        try
        {
            _context.Media.Add(media);
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error occurred while creating media material: " + ex.Message);
            // Logged, then rethrown with its stack trace intact.
            throw;
        }
    }

    public async Task<bool> Delete(int id)
    {
        // A missing id returns false without saving.
        var mediaToDelete = await _context.Media.FindAsync(id);
        if (mediaToDelete == null)
            return false;

        _context.Media.Remove(mediaToDelete);
        await _context.SaveChangesAsync();

        return true;
    }
}
