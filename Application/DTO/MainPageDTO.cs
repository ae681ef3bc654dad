/*
 * One home-page entry: an article id plus an optional title and photo.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO
{
    public class MainPageDTO
    {
        public int id {  get; set; }
        public string? title { get; set; }
        public string? photo { get; set; }
    }
}
