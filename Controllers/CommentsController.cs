/*
 * Exposes comment endpoints. Add maps the request body to a Comment, and the rest hand their
 * arguments straight to ICommentService.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace JALLEVIO.ASPNetCore.Controllers;

/// <summary>
/// Adds, lists, shows and deletes comments through ICommentService.
/// </summary>
[ApiController]
[Route("api/comments")]
public class CommentsController : ControllerBase
{
    private readonly ICommentService _comments;

    public CommentsController(ICommentService comments) => _comments = comments;

    [HttpPost]
    public async Task<Comment> Add(CommentDTO dto)
    {
        // The creation time is set here on the server, not taken from the request.
        var comment = new Comment { User_id = dto.userId, Article_id = dto.articleId, Text = dto.text, Created = DateTime.UtcNow };
        await _comments.Create(comment);
        // Returns the same object just passed to Create, not a fresh read.
        return comment;
    }

    [HttpGet("article/{articleId}")]
    public async Task<IList<Comment>> ForArticle(int articleId) => await _comments.SelectForArticle(articleId);

    [HttpGet("author/{userId}")]
    public async Task<IList<Comment>> ByAuthor(int userId) => await _comments.SelectByAuthor(userId);

    [HttpGet("{id}")]
    public async Task<IActionResult> Get(int id)
    {
        var comment = await _comments.GetById(id);
        // A missing comment gives 404 rather than a 200 with an empty body.
        return comment == null ? NotFound() : Ok(comment);
    }

    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id) => await _comments.Delete(id) ? Ok() : NotFound();
}
