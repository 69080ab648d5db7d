namespace Apollo
{
    namespace Puffer
    {
        /// <summary>
        /// 下载阶段：开始初始，下载列表，更新文件列表
        /// </summary>
        public enum PufferInitStage
        {
            /// <summary>
            /// Implicit values 0 to 2 in declaration order. OnInitProgress pairs a stage with uint
            /// sizes, so check totalSize for zero before computing a fraction, e.g. 512 of 2048 is
            /// 25%.
            /// </summary>
            PIS_Start,
            PIS_DownloadEifs,
            PIS_UpdateFileList
        }

        /// <summary>
        /// 热更回调接口定义
        /// </summary>
        public interface IPufferCallBack
        {
            /// <summary>
            /// 初始化返回
            /// </summary>
            /// <param name="isSuccess">是否成功</param>
            /// <param name="errorCode">错误码</param>
            void OnInitReturn(bool isSuccess, uint errorCode);
            /// <summary>
            /// 初始化进度
            /// </summary>
            /// <param name="stage">进度阶段</param>
            /// <param name="nowSize">当前长度</param>
            /// <param name="totalSize">总长度</param>
            void OnInitProgress(PufferInitStage stage, uint nowSize, uint totalSize);
            /// <summary>
            /// 下载返回
            /// </summary>
            /// <param name="taskId">下载任务id</param>
            /// <param name="fileid">文件id</param>
            /// <param name="isSuccess">是否成功</param>
            /// <param name="errorCode">错误码</param>
            void OnDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode);
            /// <summary>
            /// 下载进度
            /// </summary>
            /// <param name="taskId">任务id</param>
            /// <param name="nowSize">当前长度</param>
            /// <param name="totalSize">总长度</param>
            void OnDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize);
        }

        /// <summary>
        /// 热更新文件管理接口
        /// </summary>
        public interface IPufferMgrInterface
        {
            /// <summary>
            /// 初始化热更管理接口
            /// </summary>
            /// <param name="config">配置信息</param>
            /// <param name="cb">通知回调</param>
            /// <returns>true成功，false失败</returns>
            bool InitResManager(PufferConfig config, IPufferCallBack cb);

            /// <summary>
            /// 反初始化热更管理接口
            /// </summary>
            void UnInitResManager();

            /// <summary>
            /// 更新
            /// </summary>
            void Update();

            /// <summary>
            /// 获取文件id
            /// </summary>
            /// <param name="filePath">文件路径</param>
            /// <returns>0失败，非0文件id</returns>
            uint GetFileId(string filePath);

            /// <summary>
            /// 文件是否可读
            /// </summary>
            /// <param name="fileId">文件id</param>
            /// <returns>true可读，false不可读</returns>
            bool IsFileReady(uint fileId);

            /// <summary>
            /// 文件压缩大小
            /// </summary>
            /// <param name="fileId">文件id</param>
            /// <returns>0失败，非0文件的压缩大小</returns>
            uint GetFileSizeCompressed(uint fileId);

            /// <summary>
            /// 下载文件
            /// </summary>
            /// <param name="fileId">文件id</param>
            /// <param name="forceDownload">true强制下载，删除旧文件重新下载</param>
            /// <param name="priority">下载优先级</param>
            /// <returns>下载任务id</returns>
            ulong DownloadFile(uint fileId, bool forceDownload, uint priority);

            /// <summary>
            /// 根据下载任务id移除下载文件
            /// </summary>
            /// <param name="taskId">任务id</param>
            /// <returns>true成功，false失败</returns>
            bool RemoveTask(ulong taskId);

            /// <summary>
            /// 获取错误码
            /// </summary>
            /// <returns>返回错误码</returns>
            uint GetLastError();
    }}
}
