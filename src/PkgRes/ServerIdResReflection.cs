/*
 * Builds, once, the schema descriptor shared by the message classes of this namespace. The static
 * constructor decodes an embedded base64 string into serialized schema bytes. It passes them to
 * FileDescriptor.FromGeneratedCode, together with one dependency descriptor and the table of
 * generated CLR types. The message classes read their descriptors from Descriptor.MessageTypes by
 * index, so the entries in the type table must follow the order of the messages in the schema.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from server_id_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class ServerIdResReflection {
    #region Descriptor
    /// <summary>
    /// Set by the static constructor, which the runtime runs before this getter first returns.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain on first use of the class. If decoding or building fails,
    /// the type initializer fails, and every later use of the class throws
    /// TypeInitializationException.
    /// </summary>
    static ServerIdResReflection() {
      // Concat joins the pieces before decoding because base64 is valid only as a whole. Changing
      // any single character alters the decoded schema or makes FromBase64String throw
      // FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNzZXJ2ZXJfaWRfcmVzLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3Rv",
            "IqECCgxTZXJ2ZXJDb25maWcSKwoKc2VydmVyTmFtZRgBIAEoCUIXyPMYAdLz",
            "GA/mnI3liqHlmajlkI3np7ASJQoIcXFTZXJ2ZXIYAiABKAlCE8jzGAHS8xgL",
            "UVHmnI3liqHlmagSKQoId3hTZXJ2ZXIYAyABKAlCF8jzGAHS8xgP5b6u5L+h",
            "5pyN5Yqh5ZmoEiwKC2d1ZXN0U2VydmVyGAQgASgJQhfI8xgB0vMYD+a4uOWu",
            "ouacjeWKoeWZqBI0ChB0aGlyZHBhcnR5U2VydmVyGAUgASgJQhrI8xgB0vMY",
            "EuesrOS4ieaWueacjeWKoeWZqBIuCg1yZWxlYXNlU2VydmVyGAYgASgFQhfI",
            "8xgB0vMYD+S4iue6v+acjeWKoeWZqCKkAQoTSW9zU2VydmVyQ29uZmlnTGlz",
            "dBInCglsaXN0X2RhdGEYASADKAsyFC5Qa2dSZXMuU2VydmVyQ29uZmlnOmSI",
            "tRgBmrUYG2NsaWVudC9TZXJ2ZXJEYXRhQ29uZmlnLnhsc6K1GBFpb3Nfc2Vy",
            "dmVyX2NvbmZpZ6q1GBxjbGllbnQvaW9zX3NlcnZlcl9jb25maWcuYmlusLUY",
            "Abi1GALAtRgCIrABChdBbmRyb2lkU2VydmVyQ29uZmlnTGlzdBInCglsaXN0",
            "X2RhdGEYASADKAsyFC5Qa2dSZXMuU2VydmVyQ29uZmlnOmyItRgBmrUYG2Ns",
            "aWVudC9TZXJ2ZXJEYXRhQ29uZmlnLnhsc6K1GBVhbmRyb2lkX3NlcnZlcl9j",
            "b25maWeqtRggY2xpZW50L2FuZHJvaWRfc2VydmVyX2NvbmZpZy5iaW6wtRgB",
            "uLUYAsC1GAIimgIKDkg1U2VydmVyQ29uZmlnEisKCnNlcnZlck5hbWUYASAB",
            "KAlCF8jzGAHS8xgP5pyN5Yqh5Zmo5ZCN56ewEiUKCHFxU2VydmVyGAIgASgJ",
            "QhPI8xgB0vMYC1FR5pyN5Yqh5ZmoEikKCHd4U2VydmVyGAMgASgJQhfI8xgB",
            "0vMYD+W+ruS/oeacjeWKoeWZqBIsCgtndWVzdFNlcnZlchgEIAEoCUIXyPMY",
            "AdLzGA/muLjlrqLmnI3liqHlmagSLgoNcmVsZWFzZVNlcnZlchgFIAEoBUIX",
            "yPMYAdLzGA/kuIrnur/mnI3liqHlmagSKwoHZGlyUGF0aBgGIAEoCUIayPMY",
            "AdLzGBLlr7nlupTmlbDmja7nm67lvZUiowEKEkg1U2VydmVyQ29uZmlnTGlz",
            "dBIpCglsaXN0X2RhdGEYASADKAsyFi5Qa2dSZXMuSDVTZXJ2ZXJDb25maWc6",
            "Yoi1GAGatRgbY2xpZW50L1NlcnZlckRhdGFDb25maWcueGxzorUYEGg1X3Nl",
            "cnZlcl9jb25maWeqtRgbY2xpZW50L2g1X3NlcnZlcl9jb25maWcuYmlusLUY",
            "Abi1GALAtRgCIq0BChZXZUdhbWVTZXJ2ZXJDb25maWdMaXN0EicKCWxpc3Rf",
            "ZGF0YRgBIAMoCzIULlBrZ1Jlcy5TZXJ2ZXJDb25maWc6aoi1GAGatRgbY2xp",
            "ZW50L1NlcnZlckRhdGFDb25maWcueGxzorUYFHdlZ2FtZV9zZXJ2ZXJfY29u",
            "ZmlnqrUYH2NsaWVudC93ZWdhbWVfc2VydmVyX2NvbmZpZy5iaW6wtRgBuLUY",
            "AsC1GAIisAEKF1R4VmlkZW9TZXJ2ZXJDb25maWdMaXN0EicKCWxpc3RfZGF0",
            "YRgBIAMoCzIULlBrZ1Jlcy5TZXJ2ZXJDb25maWc6bIi1GAGatRgbY2xpZW50",
            "L1NlcnZlckRhdGFDb25maWcueGxzorUYFXR4dmlkZW9fc2VydmVyX2NvbmZp",
            "Z6q1GCBjbGllbnQvdHh2aWRlb19zZXJ2ZXJfY29uZmlnLmJpbrC1GAG4tRgC",
            "wLUYAiKtAQoWQ29tbW9uU2VydmVyQ29uZmlnTGlzdBInCglsaXN0X2RhdGEY",
            "ASADKAsyFC5Qa2dSZXMuU2VydmVyQ29uZmlnOmqItRgBmrUYG2NsaWVudC9T",
            "ZXJ2ZXJEYXRhQ29uZmlnLnhsc6K1GBRjb21tb25fc2VydmVyX2NvbmZpZ6q1",
            "GB9jbGllbnQvY29tbW9uX3NlcnZlcl9jb25maWcuYmlusLUYAbi1GALAtRgC",
            "YgZwcm90bzM="));
      // The arguments are the raw schema bytes, the descriptors of the schema's imports and the
      // type table, where the outer null means no top-level enums. Each inner entry ties a message
      // to its CLR type, its parser and its property names, which must list fields in schema
      // order. The three nulls in each entry mean no oneofs, nested enums or nested types. Eight
      // messages are registered, and entries 0 to 3 back the Descriptor getters of the four
      // message classes in ServerIdRes.cs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ServerConfig), global::PkgRes.ServerConfig.Parser, new[]{ "ServerName", "QqServer", "WxServer", "GuestServer", "ThirdpartyServer", "ReleaseServer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.IosServerConfigList), global::PkgRes.IosServerConfigList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.AndroidServerConfigList), global::PkgRes.AndroidServerConfigList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.H5ServerConfig), global::PkgRes.H5ServerConfig.Parser, new[]{ "ServerName", "QqServer", "WxServer", "GuestServer", "ReleaseServer", "DirPath" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.H5ServerConfigList), global::PkgRes.H5ServerConfigList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.WeGameServerConfigList), global::PkgRes.WeGameServerConfigList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.TxVideoServerConfigList), global::PkgRes.TxVideoServerConfigList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.CommonServerConfigList), global::PkgRes.CommonServerConfigList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
