/*
 * Input for a new comment, tying a user id and an article id to the text.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO
{
    public class CommentDTO
    {
        public required int userId {  get; set; }
        public required int articleId { get; set; }
        public required string text { get; set; }
    }
}
