/*
 * Declares the OnMidasGetProdcut callback, which receives its result as a string-keyed object
 * dictionary.
 */
using System.Collections.Generic;

namespace MidasPay
{
    public interface MidasGetLocalPriceCallback
    {
        void OnMidasGetProdcut(Dictionary<string, object> result);
    }
}
