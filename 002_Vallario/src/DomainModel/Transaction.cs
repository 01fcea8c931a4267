namespace Vallario.DomainModel
{
    public partial class Transaction
    {
    }
}
