namespace Vallario.DomainModel
{
    public partial class Shift
    {
    }
}
