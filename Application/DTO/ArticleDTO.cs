/*
 * Carries one submitted article: its author id, title, body, a single media link and its cited
 * sources.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO;

public class ArticleDTO
{
    public required int userId { get; set; }
    public required string title { get; set; }
    public required string text { get; set; }
    public required string mediaLink { get; set; }
    /// <summary>
    /// Keys are source texts and values are their links.
    /// </summary>
    public required Dictionary<string, string> sources {get; set;}
}
