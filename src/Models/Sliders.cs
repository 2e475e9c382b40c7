namespace SelsaVik.Models
{
    public class Sliders
    {
        public int SliderId { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    }
}
