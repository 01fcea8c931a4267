namespace Vallario.DomainModel
{
    public class User
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string UserAddress { get; set; }
        public string UserPhoneNumber { get; set; }
        public DateTime UserBirthDate { get; set; }
        public bool UserGender { get; set; }
        public int UserAge { get; set; }
        public string UserPhoto { get; set; }
    }
}
