using System.ComponentModel.DataAnnotations.Schema;

namespace JALLEVIO.ASPNetCore.Domain.Entities;

/// <summary>
/// An article written by the user with id User_id.
/// </summary>
[Table("Article")]
public class Article
{
    public int ID { get; set; }
    public int User_id { get; set; }
    public string Title { get; set; } = "";
    public string Text { get; set; } = "";
    public DateTime Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? Deleted { get; set; }
}
