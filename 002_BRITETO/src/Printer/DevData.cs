/*
 * Holds one handshaking byte, initialised to GlobalConstVar.Value_Handshaking_CTS.
 */
namespace BRITETO.Printer
{
    public class DevData
    {
        //通信数据格式
        public byte Handshaking;

        public DevData()
        {
            Handshaking = GlobalConstVar.Value_Handshaking_CTS;
        }
    }
}
