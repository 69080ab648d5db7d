/*
 * Declares two callbacks: one for a finished payment carrying an APMidasResponse, one for an
 * expired login.
 */
using UnityEngine;

namespace MidasPay
{
    /// <summary>
    /// 拉起米大师支付中心回调.
    /// </summary>
    public interface MidasPayCallback
    {
        void OnMidasPayFinished(APMidasResponse result);
        void OnMidasLoginExpired();
    }
}
