namespace Vallario;

