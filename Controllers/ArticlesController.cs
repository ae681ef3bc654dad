/*
 * Serves article endpoints by joining several services, since an article, its media link and its
 * sources are stored as separate records. The list endpoints map each article to its id, title and
 * photo, fetching the media once per article. The page endpoint also loads the author and the
 * comments. Publishing writes the article first and then the records that point at it.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace JALLEVIO.ASPNetCore.Controllers;

/// <summary>
/// The home page, an author's articles, the article page, publishing and deleting, with each
/// article's media and sources.
/// </summary>
[ApiController]
[Route("api/articles")]
public class ArticlesController : ControllerBase
{
    private readonly IArticleService _articles;
    private readonly IMediaService _media;
    private readonly ISourceService _sources;
    private readonly ICommentService _comments;
    private readonly IUserService _users;

    public ArticlesController(IArticleService articles, IMediaService media, ISourceService sources,
        ICommentService comments, IUserService users)
    {
        _articles = articles;
        _media = media;
        _sources = sources;
        _comments = comments;
        _users = users;
    }

    [HttpGet]
    public async Task<IList<MainPageDTO>> MainPage() => await ToMainPage(await _articles.SelectAll());

    [HttpGet("author/{userId}")]
    public async Task<IList<MainPageDTO>> ByAuthor(int userId) => await ToMainPage(await _articles.SelectByAuthor(userId));

    [HttpGet("{id}")]
    public async Task<IActionResult> Page(int id)
    {
        var article = await _articles.GetById(id);
        if (article == null)
            return NotFound();

        var user = await _users.GetById(article.User_id);
        // A missing media row gives an empty link and a missing author gives an empty name.
        // Created uses the "s" sortable format: year-month-day, then T and the time, with no zone.
        return Ok(new ArticlePageDTO
        {
            title = article.Title,
            mediaLink = (await _media.GetByArticle(id))?.Link ?? "",
            text = article.Text,
            created = article.Created.ToString("s"),
            author = user?.UserName ?? "",
            authorPhoto = user?.Photo!,
            sources = await _sources.GetByArticle(id),
            comments = (await _comments.SelectForArticle(id)).ToList()
        });
    }

    /// <summary>
    /// Stores the article, then its media row and one source row per entry, all tied to the new
    /// article's id, which comes back.
    /// </summary>
    [HttpPost]
    public async Task<int> Publish(ArticleDTO dto)
    {
        var article = new Article { User_id = dto.userId, Title = dto.title, Text = dto.text, Created = DateTime.UtcNow };
        // The media and source rows read article.ID after this call, so they depend on Create
        // having assigned the new id.
        await _articles.Create(article);
        await _media.Create(new Media { Article_id = article.ID, Link = dto.mediaLink, Created = article.Created });
        // Each entry of dto.sources becomes one source row, with the key as the shown text and the
        // value as the link. An empty collection adds no rows.
        foreach (var (hypertext, link) in dto.sources)
            await _sources.Create(new Source { Article_id = article.ID, Hypertext = hypertext, Link = link, Created = article.Created });
        return article.ID;
    }

    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id) => await _articles.Delete(id) ? Ok() : NotFound();

    private async Task<IList<MainPageDTO>> ToMainPage(IList<Article> articles)
    {
        var page = new List<MainPageDTO>();
        foreach (var article in articles)
            page.Add(new MainPageDTO { id = article.ID, title = article.Title, photo = (await _media.GetByArticle(article.ID))?.Link });
        return page;
    }
}
