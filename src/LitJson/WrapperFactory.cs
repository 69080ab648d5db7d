/*
 * Declares a parameterless delegate that returns an IJsonWrapper when invoked.
 */
namespace LitJson
{
	public delegate IJsonWrapper WrapperFactory ();
}
