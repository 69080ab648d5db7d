/*
 * Builds the reflection descriptor for the ClientShareConf, ClientShareConfList,
 * ClientShareUrlIndexConf and ClientShareUrlIndexConfList messages once, in a static constructor,
 * and exposes it through Descriptor. Embedded base64 text is decoded into descriptor bytes, which
 * are combined with the two descriptors they depend on. The four classes are registered with their
 * parsers and property names, so reflection and JSON formatting can reach their fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from cli_share_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CliShareResReflection {
    #region Descriptor
    /// <summary>File descriptor for cli_share_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance built by the static constructor, which the runtime runs before the
      // first access, so callers get a descriptor that is already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CliShareResReflection() {
      // The pieces are joined and base64-decoded into the serialized descriptor. Invalid text
      // throws FormatException here, which the runtime then reports as a
      // TypeInitializationException when the class is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNjbGlfc2hhcmVfcmVzLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3Rv",
            "GhBjb21tb25fcmVzLnByb3RvIpAFCg9DbGllbnRTaGFyZUNvbmYSHAoCaWQY",
            "ASABKAVCEMjzGAHS8xgI5YiG5LqrSUQSIwoFdGl0bGUYAiABKAlCFMjzGAHS",
            "8xgM5YiG5Lqr5qCH6aKYEiIKBGRlc2MYAyABKAlCFMjzGAHS8xgM5YiG5Lqr",
            "5o+P6L+wEjEKCnd4X3VybF9pZHgYBCABKAVCHcjzGAHS8xgV5b6u5L+hVVJM",
            "6ZO+5o6l57Si5byVEi0KCnFxX3VybF9pZHgYBSABKAVCGcjzGAHS8xgRUVFV",
            "Ukzpk77mjqXntKLlvJUSMQoKd2JfdXJsX2lkeBgGIAEoBUIdyPMYAdLzGBXl",
            "vq7ljZpVUkzpk77mjqXntKLlvJUSLQoKaDVfdXJsX2lkeBgHIAEoBUIZyPMY",
            "AdLzGBFINVVSTOmTvuaOpee0ouW8lRI2CgxtaW5pX3VybF9pZHgYCCABKAVC",
            "IMjzGAHS8xgY5bCP56iL5bqPVVJM6ZO+5o6l57Si5byVEjQKDW1pbmlfcGlj",
            "X25hbWUYCSABKAlCHcjzGAHS8xgV5bCP56iL5bqP5Zu+54mH5ZCN56ewEigK",
            "CWljb25fbmFtZRgKIAEoCUIVyPMYAdLzGA1pY29u55qE5ZCN56ewEiQKCGlj",
            "b25fdXJsGAsgASgFQhLI8xgB0vMYCmljb27nmoR1cmwSOwoKc2hhcmVfdHlw",
            "ZRgMIAEoDjIRLlBrZ1Jlcy5TaGFyZVR5cGVCFMjzGAHS8xgM5YiG5Lqr57G7",
            "5Z6LEikKC3NoYXJlX3BhcmFtGA0gASgFQhTI8xgB0vMYDOWIhuS6q+WPguaV",
            "sBIsCghwaWNfbmFtZRgOIAEoCUIayPMYAdLzGBLlpKflm77lm77niYflkI3n",
            "p7AirwEKE0NsaWVudFNoYXJlQ29uZkxpc3QSKgoJbGlzdF9kYXRhGAEgAygL",
            "MhcuUGtnUmVzLkNsaWVudFNoYXJlQ29uZjpsiLUYAZq1GCFjbGllbnQv5a6i",
            "5oi356uv5YiG5Lqr6YWN572uLnhsc3iitRgV5a6i5oi356uv5YiG5Lqr6YWN",
            "572uqrUYGmNsaWVudC9DbGllbnRTaGFyZUNvbmYuYmlusLUYAbi1GALAtRgC",
            "IksKF0NsaWVudFNoYXJlVXJsSW5kZXhDb25mEhYKAmlkGAEgASgFQgrI8xgB",
            "0vMYAklEEhgKA3VybBgCIAEoCUILyPMYAdLzGANVUkwixAEKG0NsaWVudFNo",
            "YXJlVXJsSW5kZXhDb25mTGlzdBIyCglsaXN0X2RhdGEYASADKAsyHy5Qa2dS",
            "ZXMuQ2xpZW50U2hhcmVVcmxJbmRleENvbmY6cYi1GAGatRghY2xpZW50L+Wu",
            "ouaIt+err+WIhuS6q+mFjee9ri54bHN4orUYEuWIhuS6q3VybOe0ouW8leih",
            "qKq1GCJjbGllbnQvQ2xpZW50U2hhcmVVcmxJbmRleENvbmYuYmlusLUYAbi1",
            "GALAtRgCYgZwcm90bzM="));
      // Reading the two dependency Descriptor properties runs their static constructors first, so
      // they are built before this descriptor. The outer null means no enums are registered at
      // file level. Each name array lists C# property names in field order and must line up with
      // the decoded fields. The three trailing nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, global::PkgRes.CommonResReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ClientShareConf), global::PkgRes.ClientShareConf.Parser, new[]{ "Id", "Title", "Desc", "WxUrlIdx", "QqUrlIdx", "WbUrlIdx", "H5UrlIdx", "MiniUrlIdx", "MiniPicName", "IconName", "IconUrl", "ShareType", "ShareParam", "PicName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ClientShareConfList), global::PkgRes.ClientShareConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ClientShareUrlIndexConf), global::PkgRes.ClientShareUrlIndexConf.Parser, new[]{ "Id", "Url" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ClientShareUrlIndexConfList), global::PkgRes.ClientShareUrlIndexConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
