/*
 * Declares an empty Utils class in the MidasPay namespace.
 */
namespace MidasPay
{
	public class Utils
	{
	}
}
