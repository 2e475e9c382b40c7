namespace SelsaVik.Models.ApiModel
{
    public class HavaDurumuApi
    {
        public string name { get; set; }
        public Weather[] weather { get; set; }
    }
}
