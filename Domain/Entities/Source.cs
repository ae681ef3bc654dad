namespace JALLEVIO.ASPNetCore.Domain.Entities;

/// <summary>
/// A source cited by the article Article_id: the text shown and its link.
/// </summary>
public class Source
{
    public int ID { get; set; }
    public int Article_id { get; set; }
    public string Hypertext { get; set; } = "";
    public string Link { get; set; } = "";
    public DateTime Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? Deleted { get; set; }
}
