/*
 * Carries what an article page shows: required article and author text fields, an optional author
 * photo, the article's sources and its Comment entities.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.DTO
{
    public class ArticlePageDTO
    {
        public required string title { get; set; }
        public required string mediaLink { get; set; }
        public required string text { get; set; }
        public required string created { get; set; }
        public required string author { get; set; }
        public string authorPhoto { get; set; }
        /// <summary>
        /// Same string-to-string shape that ISourceService.GetByArticle returns, so that result
        /// fits here directly.
        /// </summary>
        public Dictionary<string,string> sources { get; set; }
        public List<Comment> comments { get; set; }
    }
}
