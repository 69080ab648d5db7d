/*
 * Uploads a local file to object storage through a single lazily created helper that holds one
 * storage client. The file goes under a folder named by the current login's open id, and the
 * client's result string is logged and returned.
 */
using System.IO;

namespace QCloud
{
    /// <summary>
    /// 日志上传：把本地日志文件传到对象存储的 /log/&lt;openid&gt;/ 目录下
    /// </summary>
    public class QCloudHelper
    {
        private const int COS_APPID = 0;
        private const string COS_SECRET_ID = "YOUR_COS_SECRET_ID";
        private const string COS_SECRET_KEY = "YOUR_COS_SECRET_KEY";
        private const string COS_BUCKET = "YOUR_COS_BUCKET";

        private static QCloudHelper _instance = null;
        private CosCloud cosCloud = new CosCloud(COS_APPID, COS_SECRET_ID, COS_SECRET_KEY);

        public static QCloudHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QCloudHelper();
                }
                return _instance;
            }
        }

        public string UploadFile(string localPath)
        {
            // Only the file name is kept, so files with the same name from different local folders
            // land on the same remote path.
            string remotePath = string.Format("/log/{0}/{1}", brivetor.ApolloWrapper.Login.CurOpenId, Path.GetFileName(localPath));
            string result = cosCloud.UploadFile(COS_BUCKET, remotePath, localPath);
            Debug.LogError("QCloudHelper UploadFile " + localPath + " result=" + result);
            return result;
        }
    }
}
