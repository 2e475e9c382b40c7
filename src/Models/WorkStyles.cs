namespace SelsaVik.Models
{
    public class WorkStyles
    {
        public int WorkStyleId { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    }
}
