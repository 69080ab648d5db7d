/*
 * Builds the reflection descriptor for the PkgRes package and implements the AppShopItem message.
 * CommonResReflection's static constructor decodes an embedded base64 descriptor and links it to
 * the Illusion package's descriptor. It then binds twelve enum types and two message types to it.
 * AppShopItem.Descriptor reads the first message entry from that shared descriptor. AppShopItem
 * holds two scalar fields, Type and Count, and WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(AppShopItem) all skip a field that holds its default value. Parsing goes through the
 * static Parser, which creates an empty item and fills it tag by tag from a stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from common_res.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CommonResReflection {
    #region Descriptor
    /// <summary>File descriptor for common_res.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access to this property runs the static constructor, which assigns descriptor
      // before the getter returns it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below; AppShopItem.Descriptor indexes into this
    /// object rather than keeping a descriptor of its own.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member, and the runtime runs it on one thread
    /// only. FromGeneratedCode parses the bytes produced from the base64 text, so that text must
    /// stay in step with the field numbers and wire tags the message classes read and write.
    /// </summary>
    static CommonResReflection() {
      // FromBase64String throws FormatException if the joined text is not valid base64; the type
      // initializer then fails, and every later access to the class throws
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBjb21tb25fcmVzLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3RvIl8K",
            "C0FwcFNob3BJdGVtEjEKBHR5cGUYASABKA4yEy5Qa2dSZXMuQXJ0aWNsZVR5",
            "cGVCDsjzGAHS8xgG57G75Z6LEh0KBWNvdW50GAIgASgFQg7I8xgB0vMYBuaV",
            "sOmHjyKhAgoLQXBwU2hvcENvbmYSGgoCaWQYASABKAVCDsjzGAHS8xgCSUTo",
            "8xgBEjYKCHBsYXRmb3JtGAIgASgOMhQuUGtnUmVzLlBsYXRmb3JtVHlwZUIO",
            "yPMYAdLzGAblubPlj7ASJwoJaXRlbV9zaXplGAMgASgFQhTI8xgB0vMYDOWV",
            "huWTgeaAu+aVsBI6CglpdGVtX2xpc3QYBCADKAsyEy5Qa2dSZXMuQXBwU2hv",
            "cEl0ZW1CEsjzGAHS8xgG5ZWG5ZOB2PMYBBI6CgpwcmljZV90eXBlGAUgASgO",
            "MhAuUGtnUmVzLkl0ZW1UeXBlQhTI8xgB0vMYDOS7t+agvOexu+WeixIdCgVw",
            "cmljZRgGIAEoBUIOyPMYAdLzGAbku7fmoLwqqAIKCVNoYXJlVHlwZRIcCg9T",
            "SEFSRV9UWVBFX05VTEwQABoHorUYA+epuhIlCg9TSEFSRV9UWVBFX1BMQVkQ",
            "ARoQorUYDOaSreaUvuWIhuS6qxIuChJTSEFSRV9UWVBFX0NIQVBURVIQAhoW",
            "orUYEueroOiKgue7k+eul+WIhuS6qxIlCg1TSEFSRV9UWVBFX0JFEAMaEqK1",
            "GA5CRee7k+eul+WIhuS6qxIsChZTSEFSRV9UWVBFX0FDSElFVkVNRU5UEAQa",
            "EKK1GAzmiJDlsLHliIbkuqsSKAoPU0hBUkVfVFlQRV9SQU5LEAUaE6K1GA/m",
            "jpLooYzmppzliIbkuqsSJwoRU0hBUkVfVFlQRV9JTlZJVEUQBhoQorUYDOmC",
            "gOivt+WIhuS6qyrEAQoNU2hhcmVTaG93VHlwZRIhChRTSEFSRV9TSE9XX1RZ",
            "UEVfTlVMTBAAGgeitRgD56m6Ei8KFlNIQVJFX1NIT1dfVFlQRV9TVFJVQ1QQ",
            "ARoTorUYD+e7k+aehOWMluWIhuS6qxIsChZTSEFSRV9TSE9XX1RZUEVfRklH",
            "VVJFEAIaEKK1GAzlpKflm77liIbkuqsSMQobU0hBUkVfU0hPV19UWVBFX1ND",
            "UkVFTl9TSE9UEAMaEKK1GAzmiKrlm77liIbkuqsqmQ0KB1F1ZXN0SWQSGgoN",
            "UVVFU1RfSURfTlVMTBAAGgeitRgD56m6EigKElFVRVNUX0lEX0RBWV9TSEFS",
            "RRABGhCitRgM5q+P5pel5YiG5LqrEi8KFlFVRVNUX0lEX1VOTE9DS19FTkRJ",
            "TkcQAhoTorUYD+ino+mUgeWFqOe7k+WxgBIwChxRVUVTVF9JRF9FWFBMT1JB",
            "VElPTl9MRVZFTF8xEAMaDqK1GArmjqLntKLluqYxEjAKHFFVRVNUX0lEX0VY",
            "UExPUkFUSU9OX0xFVkVMXzIQBBoOorUYCuaOoue0ouW6pjISMAocUVVFU1Rf",
            "SURfRVhQTE9SQVRJT05fTEVWRUxfMxAFGg6itRgK5o6i57Si5bqmMxI3ChhR",
            "VUVTVF9JRF9SQU5LX1NFTkRfQ09JTlMQBhoZorUYFeavj+aXpeaOkuihjOam",
            "nOi1oOmAgRI3ChhRVUVTVF9JRF9SQU5LX1JFQ1ZfQ09JTlMQBxoZorUYFeav",
            "j+aXpeaOkuihjOamnOmihuWPlhI3ChpRVUVTVF9JRF9DSEFSUFRFVF9FTkRJ",
            "TkdfMRAIGheitRgT6Kej6ZSB57uT5bGA56ug6IqCMRI3ChpRVUVTVF9JRF9D",
            "SEFSUFRFVF9FTkRJTkdfMhAJGheitRgT6Kej6ZSB57uT5bGA56ug6IqCMhI3",
            "ChpRVUVTVF9JRF9DSEFSUFRFVF9FTkRJTkdfMxAKGheitRgT6Kej6ZSB57uT",
            "5bGA56ug6IqCMxI3ChpRVUVTVF9JRF9DSEFSUFRFVF9FTkRJTkdfNBALGhei",
            "tRgT6Kej6ZSB57uT5bGA56ug6IqCNBI3ChpRVUVTVF9JRF9DSEFSUFRFVF9F",
            "TkRJTkdfNRAMGheitRgT6Kej6ZSB57uT5bGA56ug6IqCNRI3ChpRVUVTVF9J",
            "RF9DSEFSUFRFVF9FTkRJTkdfNhANGheitRgT6Kej6ZSB57uT5bGA56ug6IqC",
            "NhI3ChpRVUVTVF9JRF9DSEFSUFRFVF9FTkRJTkdfNxAOGheitRgT6Kej6ZSB",
            "57uT5bGA56ug6IqCNxI3ChpRVUVTVF9JRF9DSEFSUFRFVF9FTkRJTkdfOBAP",
            "GheitRgT6Kej6ZSB57uT5bGA56ug6IqCOBI3ChpRVUVTVF9JRF9DSEFSUFRF",
            "VF9FTkRJTkdfORAQGheitRgT6Kej6ZSB57uT5bGA56ug6IqCORI5ChtRVUVT",
            "VF9JRF9DSEFSUFRFVF9FTkRJTkdfMTAQERoYorUYFOino+mUgee7k+WxgOer",
            "oOiKgjEwEjkKG1FVRVNUX0lEX0NIQVJQVEVUX0VORElOR18xMRASGhiitRgU",
            "6Kej6ZSB57uT5bGA56ug6IqCMTESOQobUVVFU1RfSURfQ0hBUlBURVRfRU5E",
            "SU5HXzEyEBMaGKK1GBTop6PplIHnu5PlsYDnq6DoioIxMhI5ChtRVUVTVF9J",
            "RF9DSEFSUFRFVF9FTkRJTkdfMTMQFBoYorUYFOino+mUgee7k+WxgOeroOiK",
            "gjEzEjkKG1FVRVNUX0lEX0NIQVJQVEVUX0VORElOR18xNBAVGhiitRgU6Kej",
            "6ZSB57uT5bGA56ug6IqCMTQSOQobUVVFU1RfSURfQ0hBUlBURVRfRU5ESU5H",
            "XzE1EBYaGKK1GBTop6PplIHnu5PlsYDnq6DoioIxNRItChZRVUVTVF9JRF9G",
            "TE9XRVJfVEFTS18xEBcaEaK1GA3pspzoirHmiJDlsLExEi0KFlFVRVNUX0lE",
            "X0ZMT1dFUl9UQVNLXzIQGBoRorUYDemynOiKseaIkOWwsTISKgoTUVVFU1Rf",
            "SURfRUdHX1RBU0tfMRAZGhGitRgN6bih6JuL5oiQ5bCxMRIqChNRVUVTVF9J",
            "RF9FR0dfVEFTS18yEBoaEaK1GA3puKHom4vmiJDlsLEyEiYKE1FVRVNUX0lE",
            "X0RMQ19UQVNLXzEQGxoNorUYCei0reS5sERMQxIyCg1RVUVTVF9JRF9HRV8x",
            "EBwaH6K1GBvnuqLoibLoirPljY7nur/nu5PlsYDovr7miJASNQoNUVVFU1Rf",
            "SURfR0VfMhAdGiKitRge576O5Li95LiW55WM57q/57uT5bGA5LiA6L6+5oiQ",
            "EjUKDVFVRVNUX0lEX0dFXzMQHhoiorUYHue+juS4veS4lueVjOe6v+e7k+Wx",
            "gOS6jOi+vuaIkBIsCg1RVUVTVF9JRF9HRV80EB8aGaK1GBXmibbmoZHnur/n",
            "u5PlsYDovr7miJAqph4KBVZhcklkEhgKC1ZBUl9JRF9OVUxMEAAaB6K1GAPn",
            "qboSNgoUVkFSX0lEX1RJTUVfUEVSX0NPSU4QARocorUYGOmHkeW4geWFkeaN",
            "ouaXtumXtOavlOS+ixIsChBWQVJfSURfUkVTVV9DT0lOEAIaFqK1GBLlpI3m",
            "tLvmtojogJfph5HluIESNAoYVkFSX0lEX1NIQVJFX1JFV0FSRF9DT0lOEAMa",
            "FqK1GBLliIbkuqvlpZblirHph5HluIESNgoXVkFSX0lEX1NFTkRfRlJJRU5E",
            "X0NPSU4QBBoZorUYFeWlveWPi+i1oOmAgemHkeW4geaVsBJICiBWQVJfSURf",
            "Q0hBUFRFUl9TSEFSRV9GSUdVUkVfUFJPQhAFGiKitRge56ug6IqC57uT566X",
            "5YiG5Lqr5Zu+54mH5qaC546HEksKIFZBUl9JRF9DSEFQVEVSX1NIQVJFX1NU",
            "UlVDVF9QUk9CEAYaJaK1GCHnq6DoioLnu5PnrpfliIbkuqvnu5PmnoTljJbm",
            "poLnjocSPwobVkFSX0lEX0JFX1NIQVJFX0ZJR1VSRV9QUk9CEAcaHqK1GBpC",
            "Ree7k+eul+WIhuS6q+WbvueJh+amgueOhxJCChtWQVJfSURfQkVfU0hBUkVf",
            "U1RSVUNUX1BST0IQCBohorUYHUJF57uT566X5YiG5Lqr57uT5p6E5YyW5qaC",
            "546HEkIKHVZBUl9JRF9SQU5LX1NIQVJFX0ZJR1VSRV9QUk9CEAkaH6K1GBvm",
            "jpLooYzmppzliIbkuqvlm77niYfmpoLnjocSRQodVkFSX0lEX1JBTktfU0hB",
            "UkVfU1RSVUNUX1BST0IQChoiorUYHuaOkuihjOamnOWIhuS6q+e7k+aehOWM",
            "luamgueOhxI+ChxWQVJfSURfQUNIX1NIQVJFX0ZJR1VSRV9QUk9CEAsaHKK1",
            "GBjmiJDlsLHliIbkuqvlm77niYfmpoLnjocSQQocVkFSX0lEX0FDSF9TSEFS",
            "RV9TVFJVQ1RfUFJPQhAMGh+itRgb5oiQ5bCx5YiG5Lqr57uT5p6E5YyW5qaC",
            "546HElIKJ1ZBUl9JRF9FWFBMT1JBVElPTl9HTE9CQUxfUkFOS19TSE9XX05V",
            "TRANGiWitRgh5o6i57Si5bqm5oC75qac5o6S6KGM5qac5bGV56S65pWwElAK",
            "KFZBUl9JRF9FWFBMT1JBVElPTl9HTE9CQUxfUkFOS19UT1RBTF9OVU0QDhoi",
            "orUYHuaOoue0ouW6puaAu+amnOaOkuihjOamnOaAu+aVsBJFCidWQVJfSURf",
            "R0xPQkFMX0NPTlRSSUJVVElPTl9SQU5LX1pPTkVfSUQQDxoYorUYFOWFqOWM",
            "uui0oeeMruamnOWMumlkEkkKJVZBUl9JRF9QTEFZRVJfRkxPV0VSX0RBWV9S",
            "QU5LX1pPTkVfSUQQEBoeorUYGueOqeWutumynOiKseamnOaXpeamnOWMumlk",
            "EkUKIVZBUl9JRF9QTEFZRVJfRkxPV0VSX1JBTktfWk9ORV9JRBARGh6itRga",
            "546p5a626bKc6Iqx5qac5oC75qac5Yy6aWQSRgoiVkFSX0lEX1BMQVlFUl9F",
            "R0dfREFZX1JBTktfWk9ORV9JRBASGh6itRga546p5a626bih6JuL5qac5pel",
            "5qac5Yy6aWQSQgoeVkFSX0lEX1BMQVlFUl9FR0dfUkFOS19aT05FX0lEEBMa",
            "HqK1GBrnjqnlrrbpuKHom4vmppzmgLvmppzljLppZBJCCiBWQVJfSURfRkFL",
            "RV9SQU5LX0NPVU5UX1BFUl9ST1VORBAUGhyitRgY5YGH5pWw5o2u5q+P6L2u",
            "5LiK5oql5pWwEjgKGVZBUl9JRF9GQUtFX1JBTktfRFVSQVRJT04QFRoZorUY",
            "FeWBh+aVsOaNruS4iuaKpeWRqOacnxI7ChxWQVJfSURfUkFOS19SRUZSRVNI",
            "X0RVUkFUSU9OEBYaGaK1GBXmjpLooYzmppzliLfmlrDml7bpl7QSTwokVkFS",
            "X0lEX0VYUExPUkFUSU9OX0RBWV9SQU5LX1NIT1dfTlVNEBcaJaK1GCHmjqLn",
            "tKLluqbml6XmppzmjpLooYzmppzlsZXnpLrmlbASTQolVkFSX0lEX0VYUExP",
            "UkFUSU9OX0RBWV9SQU5LX1RPVEFMX05VTRAYGiKitRge5o6i57Si5bqm5pel",
            "5qac5o6S6KGM5qac5oC75pWwEjQKGFZBUl9JRF9PUEVOX01BWF9DSEFSUFRF",
            "UhAZGhaitRgS5byA5ZCv5pyA5aSn56ug6IqCEk0KLFZBUl9JRF9HTE9CQUxf",
            "Q09OVFJJQlVUSU9OX1dFRUtfUkFOS19aT05FX0lEEBwaG6K1GBflhajljLro",
            "tKHnjK7lkajmppzljLppZBJKCiZWQVJfSURfUExBWUVSX0ZMT1dFUl9XRUVL",
            "X1JBTktfWk9ORV9JRBAdGh6itRga546p5a626bKc6Iqx5qac5ZGo5qac5Yy6",
            "aWQSRwojVkFSX0lEX1BMQVlFUl9FR0dfV0VFS19SQU5LX1pPTkVfSUQQHhoe",
            "orUYGueOqeWutum4oeibi+amnOWRqOamnOWMumlkEkIKH1ZBUl9JRF9PTkxJ",
            "TkVfTlVNX0NPRUZGSUNJRU5UX1gQHxodorUYGeeOqeWutuWcqOe6v+WinuWK",
            "oOezu+aVsFgSQgofVkFSX0lEX09OTElORV9OVU1fQ09FRkZJQ0lFTlRfThAg",
            "Gh2itRgZ546p5a625Zyo57q/5aKe5Yqg57O75pWwThI8ChpWQVJfSURfRkFL",
            "RV9SQU5LX01BWF9ST1VORBAhGhyitRgY5YGH5pWw5o2u5LiK5oql5oC76L2u",
            "5pWwElAKJVZBUl9JRF9FWFBMT1JBVElPTl9XRUVLX1JBTktfU0hPV19OVU0Q",
            "IholorUYIeaOoue0ouW6puWRqOamnOaOkuihjOamnOWxleekuuaVsBJJCiFW",
            "QVJfSURfRkxPV0VSX1RPVEFMX1JBTktfU0hPV19OVU0QIxoiorUYHumynOiK",
            "seaAu+amnOaOkuihjOamnOWxleekuuaVsBJICiBWQVJfSURfRkxPV0VSX1dF",
            "RUtfUkFOS19TSE9XX05VTRAkGiKitRge6bKc6Iqx5ZGo5qac5o6S6KGM5qac",
            "5bGV56S65pWwEkcKH1ZBUl9JRF9GTE9XRVJfREFZX1JBTktfU0hPV19OVU0Q",
            "JRoiorUYHumynOiKseaXpeamnOaOkuihjOamnOWxleekuuaVsBJGCh5WQVJf",
            "SURfRUdHX1RPVEFMX1JBTktfU0hPV19OVU0QJhoiorUYHum4oeibi+aAu+am",
            "nOaOkuihjOamnOWxleekuuaVsBJFCh1WQVJfSURfRUdHX1dFRUtfUkFOS19T",
            "SE9XX05VTRAnGiKitRge6bih6JuL5ZGo5qac5o6S6KGM5qac5bGV56S65pWw",
            "EkQKHFZBUl9JRF9FR0dfREFZX1JBTktfU0hPV19OVU0QKBoiorUYHum4oeib",
            "i+aXpeamnOaOkuihjOamnOWxleekuuaVsBJOCiZWQVJfSURfRVhQTE9SQVRJ",
            "T05fV0VFS19SQU5LX1RPVEFMX05VTRApGiKitRge5o6i57Si5bqm5ZGo5qac",
            "5o6S6KGM5qac5oC75pWwEkYKIVZBUl9JRF9GTE9XRVJfV0VFS19SQU5LX1RP",
            "VEFMX05VTRAqGh+itRgb6bKc6Iqx5ZGo5qac5o6S6KGM5qac5oC75pWwEkMK",
            "HlZBUl9JRF9FR0dfV0VFS19SQU5LX1RPVEFMX05VTRArGh+itRgb6bih6JuL",
            "5ZGo5qac5o6S6KGM5qac5oC75pWwEkcKIlZBUl9JRF9GTE9XRVJfVE9UQUxf",
            "UkFOS19UT1RBTF9OVU0QLBoforUYG+mynOiKseaAu+amnOaOkuihjOamnOaA",
            "u+aVsBJECh9WQVJfSURfRUdHX1RPVEFMX1JBTktfVE9UQUxfTlVNEC0aH6K1",
            "GBvpuKHom4vmgLvmppzmjpLooYzmppzmgLvmlbASRQogVkFSX0lEX0ZMT1dF",
            "Ul9EQVlfUkFOS19UT1RBTF9OVU0QLhoforUYG+mynOiKseaXpeamnOaOkuih",
            "jOamnOaAu+aVsBJCCh1WQVJfSURfRUdHX0RBWV9SQU5LX1RPVEFMX05VTRAv",
            "Gh+itRgb6bih6JuL5pel5qac5o6S6KGM5qac5oC75pWwEk4KKlZBUl9JRF9Z",
            "S19HTE9CQUxfQ09OVFJJQlVUSU9OX1JBTktfWk9ORV9JRBAwGh6itRga5ri4",
            "5a6i5YWo5Yy66LSh54yu5qac5Yy6aWQSUgooVkFSX0lEX1lLX1BMQVlFUl9G",
            "TE9XRVJfREFZX1JBTktfWk9ORV9JRBAxGiSitRgg5ri45a6i546p5a626bKc",
            "6Iqx5qac5pel5qac5Yy6aWQSTgokVkFSX0lEX1lLX1BMQVlFUl9GTE9XRVJf",
            "UkFOS19aT05FX0lEEDIaJKK1GCDmuLjlrqLnjqnlrrbpspzoirHmppzmgLvm",
            "ppzljLppZBJPCiVWQVJfSURfWUtfUExBWUVSX0VHR19EQVlfUkFOS19aT05F",
            "X0lEEDMaJKK1GCDmuLjlrqLnjqnlrrbpuKHom4vmppzml6XmppzljLppZBJL",
            "CiFWQVJfSURfWUtfUExBWUVSX0VHR19SQU5LX1pPTkVfSUQQNBokorUYIOa4",
            "uOWuoueOqeWutum4oeibi+amnOaAu+amnOWMumlkElYKL1ZBUl9JRF9ZS19H",
            "TE9CQUxfQ09OVFJJQlVUSU9OX1dFRUtfUkFOS19aT05FX0lEEDUaIaK1GB3m",
            "uLjlrqLlhajljLrotKHnjK7lkajmppzljLppZBJTCilWQVJfSURfWUtfUExB",
            "WUVSX0ZMT1dFUl9XRUVLX1JBTktfWk9ORV9JRBA2GiSitRgg5ri45a6i546p",
            "5a626bKc6Iqx5qac5ZGo5qac5Yy6aWQSUAomVkFSX0lEX1lLX1BMQVlFUl9F",
            "R0dfV0VFS19SQU5LX1pPTkVfSUQQNxokorUYIOa4uOWuoueOqeWutum4oeib",
            "i+amnOWRqOamnOWMumlkEjIKE1ZBUl9JRF9ERUZBVUxUX0RFRk4QOBoZorUY",
            "Feinhumikem7mOiupOa4heaZsOW6pipYCghTdHJpbmdJZBIbCg5TVFJJTkdf",
            "SURfTlVMTBAAGgeitRgD56m6Ei8KE1NUUklOR19JRF9ZS19QUkVGSVgQARoW",
            "orUYEua4uOWuouaYteensOWJjee8gCqSAQoQUHJvZ3Jlc3NTaG93VHlwZRIk",
            "ChdQUk9HUkVTU19TSE9XX1RZUEVfTlVMTBAAGgeitRgD56m6EikKFlBST0dS",
            "RVNTX1NIT1dfVFlQRV9BQlMQARoNorUYCee7neWvueWAvBItChpQUk9HUkVT",
            "U19TSE9XX1RZUEVfUEVSQ0VOVBACGg2itRgJ55m+5YiG5q+UKr8BCghJdGVt",
            "VHlwZRIbCg5JVEVNX1RZUEVfTlVMTBAAGgeitRgD56m6Eh0KDUlURU1fVFlQ",
            "RV9FR0cQARoKorUYBum4oeibixIgChBJVEVNX1RZUEVfRkxPV0VSEAIaCqK1",
            "GAbpspzoirESKAoSSVRFTV9UWVBFX0dJRlRfRUdHEAMaEKK1GAzotaDpgIHp",
            "uKHom4sSKwoVSVRFTV9UWVBFX0dJRlRfRkxPV0VSEAQaEKK1GAzotaDpgIHp",
            "spzoirEqggEKDlJlY29yZFNob3dUeXBlEiIKFVJFQ09SRF9TSE9XX1RZUEVf",
            "TlVMTBAAGgeitRgD56m6EiUKFVJFQ09SRF9TSE9XX1RZUEVfSElERRABGgqi",
            "tRgG6ZqQ6JePEiUKFVJFQ09SRF9TSE9XX1RZUEVfU0hPVxACGgqitRgG5pi+",
            "56S6KqsBChJDaGFycHRlclN3aXRjaFJ1bGUSJgoZQ0hBUlBURVJfU1dJVENI",
            "X1JVTEVfTlVMTBAAGgeitRgD56m6EjQKG0NIQVJQVEVSX1NXSVRDSF9SVUxF",
            "X0JZX09ORRABGhOitRgP5Y2V56ug6IqC5o6n5Yi2EjcKIUNIQVJQVEVSX1NX",
            "SVRDSF9SVUxFX0FMTF9DSEFSUFRFUhACGhCitRgM56ug6IqC5oC76ZuGKrEB",
            "ChNDaGFycHRlclNwZWNpYWxSdWxlEicKGkNIQVJQVEVSX1NQRUNJQUxfUlVM",
            "RV9OVUxMEAAaB6K1GAPnqboSMAoaQ0hBUlBURVJfU1BFQ0lBTF9SVUxFX0ZS",
            "RUUQARoQorUYDOWFjei0ueeroOiKghI/CiJDSEFSUFRFUl9TUEVDSUFMX1JV",
            "TEVfQU5EUk9JRF9GUkVFEAIaF6K1GBNBbmRyb2lk5YWN6LS556ug6IqCKv4D",
            "CgtBcnRpY2xlVHlwZRIeChFBUlRJQ0xFX1RZUEVfTlVMTBAAGgeitRgD56m6",
            "EisKFUFSVElDTEVfVFlQRV9DSEFSUFRFUhABGhCitRgM5pmu6YCa56ug6IqC",
            "EiMKE0FSVElDTEVfVFlQRV9GTE9XRVIQAhoKorUYBumynOiKsRIgChBBUlRJ",
            "Q0xFX1RZUEVfRUdHEAMaCqK1GAbpuKHom4sSMAoaQVJUSUNMRV9UWVBFX0dJ",
            "RlRfQ0hBUlBURVIQBBoQorUYDOi1oOmAgeeroOiKghIsChlBUlRJQ0xFX1RZ",
            "UEVfSU9TX0NIQVJQVEVSEAUaDaK1GAlpb3Pnq6DoioISNAodQVJUSUNMRV9U",
            "WVBFX0FORFJPSURfQ0hBUlBURVIQBhoRorUYDUFuZHJvaWTnq6DoioISKgoX",
            "QVJUSUNMRV9UWVBFX1ZJUF9GTE9XRVIQBxoNorUYCVZJUOmynOiKsRInChRB",
            "UlRJQ0xFX1RZUEVfVklQX0VHRxAIGg2itRgJVklQ6bih6JuLEjMKHUFSVElD",
            "TEVfVFlQRV9JT1NfVklQX0NIQVJQVEVSEAkaEKK1GAxpb3NWSVDnq6DoioIS",
            "OwohQVJUSUNMRV9UWVBFX0FORFJPSURfVklQX0NIQVJQVEVSEAoaFKK1GBBB",
            "bmRyb2lkVklQ56ug6IqCKogBCgxQbGF0Zm9ybVR5cGUSGgoNUExBVEZPUk1f",
            "TlVMTBAAGgeitRgD56m6EhwKDFBMQVRGT1JNX0FMTBABGgqitRgG5YWo6YOo",
            "EhwKDFBMQVRGT1JNX0lPUxACGgqitRgG6Iu55p6cEiAKEFBMQVRGT1JNX0FO",
            "RFJPSUQQAxoKorUYBuWuieWNk2IGcHJvdG8z"));
      // The dependency array holds the Illusion descriptor, and reading it forces that class's
      // static initialization first. The twelve enum types and the two message entries are matched
      // by position to the order in which the descriptor declares them, so AppShopItem must stay
      // first to agree with MessageTypes[0] below. Each message entry supplies its parser and the
      // CLR property names used by reflection, in field order. The three nulls mean no oneofs,
      // nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Illusion.IllusionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PkgRes.ShareType), typeof(global::PkgRes.ShareShowType), typeof(global::PkgRes.QuestId), typeof(global::PkgRes.VarId), typeof(global::PkgRes.StringId), typeof(global::PkgRes.ProgressShowType), typeof(global::PkgRes.ItemType), typeof(global::PkgRes.RecordShowType), typeof(global::PkgRes.CharpterSwitchRule), typeof(global::PkgRes.CharpterSpecialRule), typeof(global::PkgRes.ArticleType), typeof(global::PkgRes.PlatformType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.AppShopItem), global::PkgRes.AppShopItem.Parser, new[]{ "Type", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.AppShopConf), global::PkgRes.AppShopConf.Parser, new[]{ "Id", "Platform", "ItemSize", "ItemList", "PriceType", "Price" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Both fields are value types, so an instance made by the copy constructor or Clone shares no
  /// state with its source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AppShopItem : pb::IMessage<AppShopItem> {
    /// <summary>
    /// The factory lambda gives every parse a fresh all-default instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<AppShopItem> _parser = new pb::MessageParser<AppShopItem>(() => new AppShopItem());
    public static pb::MessageParser<AppShopItem> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 is the first message in the file descriptor, matching the first GeneratedClrTypeInfo
    /// entry in CommonResReflection. Reading it runs that class's static constructor if it has not
    /// yet run.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PkgRes.CommonResReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AppShopItem() {
    }

    /// <summary>
    /// Copies both backing fields directly, bypassing the setters; a null other throws
    /// NullReferenceException.
    /// </summary>
    public AppShopItem(AppShopItem other) : this() {
      type_ = other.type_;
      count_ = other.count_;
    }

    /// <summary>
    /// The clone is fully independent: changing Count on it leaves the original unchanged.
    /// </summary>
    public AppShopItem Clone() {
      return new AppShopItem(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// ArticleType.Null is the proto3 default. An item that was never assigned a type reads back as
    /// ArticleType.Null, not as null.
    /// </summary>
    private global::PkgRes.ArticleType type_ = global::PkgRes.ArticleType.Null;
    /// <summary>
    /// The setter stores any value, including integers cast to ArticleType that match no declared
    /// member; such values are still written and read back by number.
    /// </summary>
    public global::PkgRes.ArticleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    /// <summary>
    /// Any int is accepted. Negative values are valid but costly on the wire: ComputeInt32Size
    /// returns 10 for them, so Count = -1 takes 11 bytes with its tag.
    /// </summary>
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as cast yields null for an object of another type, and the typed overload returns
      // false for null. Comparing with a string or with a different message therefore gives false
      // rather than an exception.
      return Equals(other as AppShopItem);
    }
    public bool Equals(AppShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value with no presence tracking, so a Type explicitly set to Null
      // equals one never assigned.
      if (Type != other.Type) return false;
      if (Count != other.Count) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default item hashes to 1. Equal
      // items hold the same two values and so get the same hash. Example: Type Null and Count 5
      // give 1 ^ 5.GetHashCode(), and int hashes to itself, so the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Type != global::PkgRes.ArticleType.Null) hash ^= Type.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Formats the message as JSON text through the Protobuf JsonFormatter, for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to their default are not written at all (ArticleType.Null for Type, 0 for
      // Count). An all-default item therefore serializes to zero bytes, and CalculateSize returns
      // 0 for it.
      if (Type != global::PkgRes.ArticleType.Null) {
        // Tag 8 is the field number shifted left three bits, combined with wire type 0 (varint):
        // (1 << 3) | 0. The enum goes out as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Count != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits, using the same conditions field by field. Each
    /// present field costs one tag byte, because 8 and 16 are both below 128, plus its varint.
    /// Example: a Type with numeric value 3 and a Count of 300 give (1 + 1) + (1 + 2) = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PkgRes.ArticleType.Null) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    /// <summary>
    /// A null source leaves this item unchanged. Example: a target with Count 7 and a non-Null
    /// Type, merged with a source whose Count is 2 and Type is Null, keeps its Type and ends with
    /// Count 2.
    /// </summary>
    public void MergeFrom(AppShopItem other) {
      if (other == null) {
        return;
      }
      // Merge copies only non-default values. A source whose Type is ArticleType.Null or whose
      // Count is 0 cannot reset a set value on the target back to the default.
      if (other.Type != global::PkgRes.ArticleType.Null) {
        Type = other.Type;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Unlike the message overload, a field
    /// present in the stream is assigned even if it holds the default value, and a field number
    /// seen twice keeps the last value read. Tags not matched below, including fields 1 and 2 sent
    /// with another wire type, are skipped and not stored anywhere.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField moves past the value of the tag just read, using that tag's wire type
            // to know how much to skip.
            input.SkipLastField();
            break;
          case 8: {
            // The enum number is cast without checking, so a value outside ArticleType's declared
            // members is kept as it is.
            type_ = (global::PkgRes.ArticleType) input.ReadEnum();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
