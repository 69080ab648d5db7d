using System;

namespace IIPSMobile
{
    /// <summary>
    /// MgrGetCurDataVersion returns a short, so a data version above 32767 cannot be represented.
    /// MgrGetMemorySize is a ulong, matching the data manager's method of the same name. MgrPoll
    /// and the Mgr getters are separate calls, and none of them takes arguments.
    /// </summary>
    public interface IIPSMobileVersionMgrInterface
    {
        /// <summary>
        /// 卸载版本管理器
        /// </summary>
        /// <returns></returns>
        bool MgrUnitVersionManager();

        /// <summary>
        /// 进入下一个状态
        /// </summary>
        /// <param name="goonWork">进入下一阶段</param>
        /// <returns></returns>
        bool MgrSetNextStage(bool goonWork);

        /// <summary>
        /// 检查更新(数据，Action，Apk)
        /// </summary>
        /// <returns></returns>
        bool MgrCheckAppUpdate();

        /// <summary>
        /// 取消这次的版本更新
        /// </summary>
        void MgrCancelUpdate();

        /// <summary>
        /// 获取当前数据版本
        /// </summary>
        /// <returns></returns>
        short MgrGetCurDataVersion();

        /// <summary>
        /// 获取管理器的错误码
        /// </summary>
        /// <returns></returns>
        uint MgrGetVersionMgrLastError();

        /// <summary>
        /// 获取管理器占用的内存
        /// </summary>
        /// <returns></returns>
        ulong MgrGetMemorySize();

        /// <summary>
        /// 获取当前Action动态库文件的下载速度
        /// </summary>
        /// <returns></returns>
        uint MgrGetActionDownloadSpeed();

        /// <summary>
        /// 循环逻辑
        /// </summary>
        /// <returns></returns>
        bool MgrPoll();

        /// <summary>
        /// 安装app
        /// </summary>
        /// <returns></returns>
        bool InstallApk(string path);
    }
}
