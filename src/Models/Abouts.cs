namespace SelsaVik.Models
{
    public class Abouts
    {
        public int AboutId { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    }
}
