namespace Vallario.DomainModel
{
}
