namespace SelsaVik.Models
{
    public class Services
    {
        public int ServiceId { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    }
}
