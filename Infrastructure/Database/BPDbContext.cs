/*
 * Maps the domain entities and the integer-keyed Identity tables into one model, and attaches
 * fixed seed rows for four entity sets so that applying migrations also inserts that sample data.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Infrastructure.Database.Seedenig;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Infrastructure.Database;

/// <summary>
/// The single EF Core context for articles, media, comments, sources and the Identity store; migrations are generated
/// by comparing its model with BPDbContextModelSnapshot.
/// </summary>
public class BPDbContext : IdentityDbContext<User, Role, int>
{
    public DbSet<Article> Articles { get; set; }
    public DbSet<Media> Media { get; set; }
    public DbSet<Comment> Comments { get; set; }
    public DbSet<Source> Sources { get; set; }

    public BPDbContext(DbContextOptions<BPDbContext> options): base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The Identity base configuration has to run before the seeding below.
        base.OnModelCreating(modelBuilder);

        var articleSeed = new ArticleSeed();
        // HasData rows become part of the model itself, so editing any seed class changes the next
        // generated migration.
        modelBuilder.Entity<Article>().HasData(articleSeed.GetArticles());
        
        var mediaSeed = new MediaSeed();
        modelBuilder.Entity<Media>().HasData(mediaSeed.GetMedia());
        
        var commentSeed = new CommentSeed();
        modelBuilder.Entity<Comment>().HasData(commentSeed.GetComments());
        
        var sourceSeed = new SourceSeed();
        modelBuilder.Entity<Source>().HasData(sourceSeed.GetSources());
    }
}
