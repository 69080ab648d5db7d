/*
 * Uploads one local file to a COS bucket over HTTP. A CosCloud is built with the app id, key pair
 * and a timeout in seconds. UploadFile checks the local file and the remote path, reads the
 * optional biz_attr and insertOnly settings, and then calls Upload. Upload builds the URL from the
 * app id, bucket and encoded path, hashes the file, signs a token that expires SIGN_EXPIRED_TIME
 * seconds from now, and posts everything as multipart form data through its We6Request. The call
 * returns the server's response text.
 */
using QCloud;
using System;
using System.IO;
using System.Collections.Generic;

namespace QCloud {
	public class CosCloud {
		// The setting BRIVETOR_COS_HOST (host:port) points the uploads at another host.
		private static readonly string COSAPI_CGI_URL = "http://" + (Environment.GetEnvironmentVariable("BRIVETOR_COS_HOST") ?? "gz.file.myqcloud.com") + "/files/v2/";

		private const int SLICE_UPLOAD_FILE_SIZE = 8 * 1024 * 1024;

		/// <summary>
		/// Lifetime of a signature in seconds, added to the current Unix time in getExpiredTime.
		/// </summary>
		private const int SIGN_EXPIRED_TIME = 180;

		private const int HTTP_TIMEOUT_TIME = 60;

		private int appId;
		private string secretId;
		private string secretKey;
		private int timeOut;
		/// <summary>
		/// One request helper is shared by every upload made through this instance.
		/// </summary>
		private We6Request httpRequest;

		public CosCloud(int appId, string secretId, string secretKey, int timeOut = HTTP_TIMEOUT_TIME) {
			this.appId = appId;
			this.secretId = secretId;
			this.secretKey = secretKey;
			// HttpWebRequest.Timeout takes milliseconds, so the default of 60 seconds is stored as
			// 60000.
			this.timeOut = timeOut * 1000;
			this.httpRequest = new We6Request();
		}

		private string generateURL(string bucketName, string remotePath) {
			// EncodeRemotePath supplies the leading slash. Example: appId 10, bucket "b" and path
			// "x y.png" give ".../files/v2/10/b/x%20y.png".
			string uri = COSAPI_CGI_URL + appId + "/" + bucketName + HttpUtils.EncodeRemotePath(remotePath);
			return uri;
		}

		private long getExpiredTime() {
			// ToUnixTime returns milliseconds, so dividing by 1000 gives seconds before the
			// 180-second lifetime is added.
			return Extension.ToUnixTime(System.DateTime.Now) / 1000 + SIGN_EXPIRED_TIME;
		}
		///
		/// Upload a file to remote server
		/// 
		/// bucektName : bucket name
		/// remotePath : file's remote path
		/// localPath : local file's path
		/// parameterDic insertOnly = 0  - overwrite save the file
		/// insertOnly = 1 - abort if file exist
		/// biz_attr - customer attribute
		/// return           : upload req result
		/// 

		public string UploadFile(string bucketName, string remotePath, string localPath, Dictionary<string, string> parameterDic = null) {
			// Validation failures come back as message strings in the same return value as a
			// server response, not as exceptions.
			if (!File.Exists(localPath)) {
				return "local file not exist";
			}

			if (remotePath.EndsWith("/")) {
				return "file path can not end with '/'";
			}

			string bizAttribute = string.Empty;
			if (parameterDic != null && parameterDic.ContainsKey("biz_attr")) {
				bizAttribute = parameterDic["biz_attr"];
			}

			// Defaults to 1 when the setting is absent. A value that is not an integer ends the
			// call with an error string, and no upload is made.
			int insertOnly = 1;
			if (parameterDic != null && parameterDic.ContainsKey("insertOnly")) {
				try {
					insertOnly = int.Parse(parameterDic["insertOnly"]);
				} catch (Exception ex) {
					Debug.LogError(ex.Message);
					return "parameter insertOnly value invalidate";
				}
			}
			return this.Upload(bucketName, remotePath, localPath, bizAttribute, insertOnly);
		}
		public string Upload(string bucketName, string remotePath, string localPath, string bizAttribute = "",  int insertOnly = 1) {

			Debug.LogError(string.Format("Start Upload() remotePath = {0}", remotePath));
			string url = generateURL(bucketName, remotePath);
			// The whole file is hashed before sending, and the digest travels as the "sha" form
			// field.
			string fileSha = SHA1.GetFileSHA1(localPath);

			#region 设置Content
			Dictionary<string, object> dic = new Dictionary<string, object>();
			dic.Add("op", "upload");
			dic.Add("sha", fileSha);
			dic.Add("biz_attr", bizAttribute);
			dic.Add("insertOnly", insertOnly);
			#endregion
			#region 设置Header
			long expired = getExpiredTime();
			// The token is signed for the bucket with an empty file id, not for this particular
			// path.
			string auth = Sign.Signature(appId, secretId, secretKey, expired, bucketName);

			Dictionary<string, string> header = new Dictionary<string, string>();
			header.Add("Authorization", auth);
			#endregion

			// No offset is passed, so the whole file goes in a single request body.
			string result = httpRequest.SendRequest(url, ref dic, HttpMethod.Post, ref header, timeOut, localPath);
			return result;
		}
	}
}
