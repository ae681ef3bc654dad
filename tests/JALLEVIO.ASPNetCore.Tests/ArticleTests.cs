/*
 * Integration tests for articles and comments that drive the shared server over HTTP and read its
 * replies as raw JSON. Each test works on data under its own user id, because every class in the
 * "server" collection shares one server and one database for the whole run.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace JALLEVIO.ASPNetCore.Tests;

[Collection("server")]
public class ArticleTests(ServerFixture server)
{
    /// <summary>
    /// Posts an article with fixed text, a media link and two named sources, and reads the reply
    /// body as an int, which the tests use as the new article's id.
    /// </summary>
    private async Task<int> Publish(int userId, string title) =>
        await (await server.Client.PostAsJsonAsync("/api/articles", new
        {
            userId, title, text = "Body", mediaLink = "https://media.example/p.jpg",
            sources = new Dictionary<string, string> { ["Report"] = "https://a.example", ["Study"] = "https://b.example" }
        })).Content.ReadFromJsonAsync<int>();

    [Fact]
    public async Task Published_article_page_shows_media_sources_author_and_new_comment()
    {
        var id = await Publish(3, "Published");
        await server.Client.PostAsJsonAsync("/api/comments", new { userId = 2, articleId = id, text = "First!" });

        // The page is expected to bundle the article, its author's display name (user 3 shows as
        // "user"), its sources as an object keyed by source name, and its comments.
        var page = await server.Json($"/api/articles/{id}");
        Assert.Equal("Published", page.GetProperty("title").GetString());
        Assert.Equal("https://media.example/p.jpg", page.GetProperty("mediaLink").GetString());
        Assert.Equal("user", page.GetProperty("author").GetString());
        Assert.Equal("https://a.example", page.GetProperty("sources").GetProperty("Report").GetString());
        Assert.Equal("https://b.example", page.GetProperty("sources").GetProperty("Study").GetString());
        Assert.Equal("First!", page.GetProperty("comments")[0].GetProperty("text").GetString());
    }

    [Fact]
    public async Task Home_page_and_author_list_show_articles_with_their_media()
    {
        var id = await Publish(4, "By four");

        var home = (await server.Json("/api/articles")).EnumerateArray().ToList();
        // Article 1 comes from the seed, so this checks that the home list still carries a seeded
        // article and its photo link alongside new ones.
        Assert.Contains(home, a => a.GetProperty("id").GetInt32() == 1 && a.GetProperty("photo").GetString()!.Contains("pexels"));
        // Single needs user 4 to own exactly this one article, so no other test may publish as
        // user 4.
        var mine = (await server.Json("/api/articles/author/4")).EnumerateArray().Single();
        Assert.Equal(id, mine.GetProperty("id").GetInt32());
        Assert.Equal("https://media.example/p.jpg", mine.GetProperty("photo").GetString());
    }

    [Fact]
    public async Task Delete_removes_the_article_and_unknown_ids_give_404()
    {
        var id = await Publish(5, "Short-lived");

        Assert.Equal(HttpStatusCode.OK, (await server.Client.DeleteAsync($"/api/articles/{id}")).StatusCode);
        // After the delete, both a read and a second delete of the same id are expected to give
        // 404.
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.GetAsync($"/api/articles/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.DeleteAsync($"/api/articles/{id}")).StatusCode);
    }

    [Fact]
    public async Task Comments_are_listed_found_and_deleted_and_unknown_ids_give_404()
    {
        // Unlike publishing an article, posting a comment replies with the whole comment as JSON,
        // so the id is read from that object.
        var comment = await (await server.Client.PostAsJsonAsync("/api/comments", new { userId = 6, articleId = 2, text = "On two" }))
            .Content.ReadFromJsonAsync<JsonElement>();
        var id = comment.GetProperty("id").GetInt32();

        Assert.Contains((await server.Json("/api/comments/article/2")).EnumerateArray(), c => c.GetProperty("id").GetInt32() == id);
        // Taking the first entry assumes the comment just posted is user 6's only comment.
        Assert.Equal(id, (await server.Json("/api/comments/author/6"))[0].GetProperty("id").GetInt32());
        Assert.Equal("On two", (await server.Json($"/api/comments/{id}")).GetProperty("text").GetString());

        Assert.Equal(HttpStatusCode.OK, (await server.Client.DeleteAsync($"/api/comments/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.GetAsync($"/api/comments/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.DeleteAsync($"/api/comments/{id}")).StatusCode);
    }
}
