/*
 * Helpers for the COS upload code. EncodeRemotePath percent-encodes each segment of a remote path
 * for use in a request URL, and StandardizationRemotePath checks a folder path and normalizes its
 * slashes, returning an empty string when the path is rejected. ToUnixTime turns a DateTime into
 * UTC epoch milliseconds, which the signing code divides down to seconds. SHA1.GetFileSHA1 hashes
 * a local file into the lowercase hex digest that is sent with an upload.
 */
using System.Security.Cryptography;
using System.IO;
using System;

namespace QCloud {
	public static class HttpUtils {
		/// <summary>
		/// 转义COS后台api中uri里不符合rfc3986的部分
		/// </summary>
		/// <returns>The remote path.</returns>
		/// <param name="remotePath">远程路径.</param>
		public static string EncodeRemotePath(string remotePath) {
			//COS的API中只需要"/"不需要进行编码其他的字符都需要编码
			if (remotePath == "/") { return remotePath; }
			// Split followed by skipping empty segments drops a trailing slash, so it is recorded
			// here and put back at the end.
			bool isFolderPath = remotePath.EndsWith("/"); //如果是文件路径，后台保存文件的时候会去掉
			string[] segmentArray = remotePath.Split('/');
			remotePath = string.Empty;
			foreach (string segment in segmentArray) {
				// Empty segments from leading, trailing or doubled slashes are skipped, so "a//b"
				// becomes "a/b".
				if (segment != string.Empty) {
					if (remotePath != string.Empty) {
						remotePath += "/";
					}
					// UrlEncode writes spaces as "+", which is swapped for "%20"; for example "my
					// file.txt" becomes "my%20file.txt".
					remotePath += System.Net.WebUtility.UrlEncode(segment).Replace("+", "%20");
				}
			}
			// Example: "dir/a b/" gives the segments "dir" and "a%20b", which become "/dir/a%20b/"
			// once the leading and trailing slashes are added.
			remotePath = (remotePath.StartsWith("/") ? string.Empty : "/") + remotePath + (isFolderPath ? "/" : string.Empty);
			return remotePath;
		}
		/// <summary>
		/// 标准化远程文件夹路径
		/// </summary>
		/// <param name="remotePath"></param>
		/// <returns></returns>
		public static string StandardizationRemotePath(string remotePath) {
			// The empty string is the single failure value of this method, so callers test for it
			// rather than for null.
			if (string.IsNullOrEmpty(remotePath)) {
				return string.Empty;
			}

			if (!remotePath.StartsWith("/")) {
				remotePath = "/" + remotePath;
			}
			if (!remotePath.EndsWith("/")) {
				remotePath += "/";
			}

			// The scan starts just after the leading slash. The trailing slash added above
			// guarantees that IndexOf always finds a next '/'.
			int startIndex = 1;
			int endIndex = 0;
			while (startIndex < remotePath.Length) {
				endIndex = remotePath.IndexOf('/', startIndex);
				//中间出现连续的“/"
				if (endIndex == startIndex) {
					return string.Empty;
				}
				string segment = remotePath.Substring(startIndex, (endIndex - startIndex));
				//不能有保留的关键字
				if (segment.IndexOfAny(reserveChar) != -1) {
					return string.Empty;
				}
				// Example "/a/b/": the segments "a" and "b" are checked, then startIndex reaches
				// the length and the normalized path is returned.
				startIndex = endIndex + 1;
			}
			return remotePath;
		}

		/// <summary>
		/// '/' can never occur inside a segment here, because segments are cut at slashes.
		/// </summary>
		private static char[] reserveChar = new char[] { '/', '?', '*', ':', '|', '\\', '<', '>', '"' };
	}
	public static class Extension {
		/// <summary>
		/// Returns milliseconds since 1970-01-01. The time is converted to UTC before the UTC
		/// epoch is subtracted, so the count is UTC-based.
		/// </summary>
		public static Int64 ToUnixTime(this DateTime nowTime) {
			//格式化成时间戳
			///由系统时间与时区
			DateTime unixStartTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
			///舍弃小数点
			return (Int64)Math.Round((nowTime.ToUniversalTime() - unixStartTime).TotalMilliseconds, MidpointRounding.AwayFromZero);
		}
	}
	/// <summary>
	/// Inside QCloud this class shadows the framework's SHA1, which is why the provider below is
	/// named by its full type.
	/// </summary>
	class SHA1 {

		public SHA1() {

		}
		/// <summary>
		/// Returns the 20-byte digest as 40 lowercase hex characters. Quote marks are removed from
		/// the path, and ReadWrite sharing lets a file that is open elsewhere still be hashed.
		/// </summary>
		public static string GetFileSHA1(string filePath) {
			string strHashData = string.Empty;
			string strResult = string.Empty;

			byte[] hsahSha1;
			FileStream fileOpen = null;

			SHA1CryptoServiceProvider sha1=new SHA1CryptoServiceProvider();

			try {
				///打开文档
				fileOpen = new FileStream(filePath.Replace("\"",string.Empty), System.IO.FileMode.Open, FileAccess.Read,FileShare.ReadWrite);
				///计算Hash
				hsahSha1=sha1.ComputeHash(fileOpen);
				///关闭文档  
				fileOpen.Close();

				///十六进制编码
				strResult = System.BitConverter.ToString(hsahSha1);
				//BitConverter转换出来的字符串会在每个字节之间加上“-”,这里要去掉  
				strResult = strResult.Replace("-", "");  
				//全部变为小写
				strHashData = strResult.ToLower();

			} catch (System.Exception ex) {
				throw ex;
			}

			// Call Clear when done to release any resources owned by the object. 
			sha1.Clear(); 
			sha1=null;
			return strHashData;
		}
	}
}
