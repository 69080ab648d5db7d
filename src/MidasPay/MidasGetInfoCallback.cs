/*
 * Declares a callback taking a type string, a return code and JSON text.
 */
namespace MidasPay
{
    public interface MidasGetInfoCallback
    {
        void GetInfoFinished(string type, int retCode, string json);
    }
}
