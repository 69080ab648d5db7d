/*
 * Enums for how image alpha is supplied, which message-box context applies, and what brought the
 * UI stack back to active.
 */
using UnityEngine;
using UnityEngine.UI;

public enum ImageAlphaTexType
{
    None = 0,
    TagConvert = 1,     // 生成标记转换的Tag方式使用alpha透明
    Tex16Bit = 2,       // 16位图像的alpha通道使用alpha透明
    RGB_ALPHA = 3,      // RGB+Alpha双图方式使用alpha 透明
}
public enum UIMsgAlertContextEnum
{
    Norm = 0,
    Reconnect = 1,
};


public enum UIStackActiveType
{
    OtherWindowClose = 0,       // 其他界面关闭,
    ChangeScene = 1             // 场景切换
}
