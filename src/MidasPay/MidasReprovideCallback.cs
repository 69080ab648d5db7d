/*
 * Declares the reprovide-finished callback, handed its result as a string-keyed object dictionary.
 */
using System.Collections.Generic;

namespace MidasPay
{
    public interface MidasReprovideCallback
    {
        void OnMidasReprovideFinished(Dictionary<string, object> result);
    }
}
