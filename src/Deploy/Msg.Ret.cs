namespace Deploy {

  public sealed partial class Msg {
    public static partial class Types {
      /// <summary>Values of MsgHead.Ret the login states compare against.</summary>
      public enum Ret {
        Succeed = 0,
      }
    }
  }

}
