namespace JALLEVIO.ASPNetCore.Domain.Entities;

/// <summary>
/// A comment by the user User_id on the article Article_id.
/// </summary>
public class Comment
{
    public int ID { get; set; }
    public int Article_id { get; set; }
    public int User_id { get; set; }
    public string Text { get; set; } = "";
    public DateTime Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? Deleted { get; set; }
}
