/*
 * Gender and log priority enums. Log levels rise from Debug (0) to Error (3), and None is the
 * highest.
 */
namespace TDM {
    public enum UserGender {
        Unknow = 0,
        Male = 1,
        Female = 2,
        Other = 3
    };

    public enum TLogPriority
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Error = 3,
        None = 4
    }
}
