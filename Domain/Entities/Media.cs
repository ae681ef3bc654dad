namespace JALLEVIO.ASPNetCore.Domain.Entities;

/// <summary>
/// The media link of the article Article_id.
/// </summary>
public class Media
{
    public int ID { get; set; }
    public int Article_id { get; set; }
    public string Link { get; set; } = "";
    public DateTime Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? Deleted { get; set; }
}
