namespace Vallario.DomainModel
{
    public partial class User
    {
    }
}
