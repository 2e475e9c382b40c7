namespace SelsaVik.Models
{
    public class Roles
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
