/*
 * Declares the init-finished callback, which receives its result as a string-keyed object
 * dictionary.
 */
using System.Collections.Generic;

namespace MidasPay
{
    public interface MidasInitCallback
    {
        void OnMidasInitFinished(Dictionary<string, object> result);
    }
}
