// Stand-in for the door relays of the gate access points, which are devices: opening a door
// writes "porta aberta: <access point> <Entrada|Saida>" to the program's log.
using QuabeLor.Applications;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware
{
    public static class Portas
    {
        /// <summary>Opens the door of ponto for a passage in direction tipo.</summary>
        public static void Abrir(AcessoPonto ponto, AccessTypes tipo)
        {
            MioApplicationBase.Log("porta aberta: " + ponto.Nome + " " + (tipo == AccessTypes.Entrada ? "Entrada" : "Saida"));
        }
    }
}
