/*
 * Builds the base64 authorization strings for COS requests. The private Signature joins the app
 * id, secret id, expiry, current time, a random number, file id and bucket into query-style text.
 * It signs that text with HMAC-SHA1 keyed by the secret key and returns base64 of the 20-byte
 * digest followed by the text itself. The public Signature passes an empty file id, and
 * SignatureOnce signs one encoded file path with expiry 0.
 */
using System;
using System.Text;
using System.Security.Cryptography;
namespace QCloud {
	public class Sign {

		public Sign() {

		}

		private static string Signature(int appId, string secretId, string secretKey, long expired, string fileId, string bucketName) {
			// Only empty strings are caught here; for such keys the text "-1" is returned in place
			// of a signature.
			if (secretId == string.Empty || secretKey == string.Empty) {
				return "-1";
			}
			// ToUnixTime gives milliseconds, so this divides down to seconds.
			long currentTime = System.DateTime.Now.ToUnixTime() / 1000;
			byte[] randomBytes = new byte[4];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) {
				rng.GetBytes(randomBytes);
			}
			// Masking the sign bit keeps the value in 0..Int32.MaxValue, and the modulo maps
			// Int32.MaxValue itself to 0.
			int rdm = (BitConverter.ToInt32(randomBytes, 0) & Int32.MaxValue) % Int32.MaxValue;
			// Example with small numbers: "a=10&k=ID&e=200&t=20&r=42&f=&b=bucket".
			string plainText = "a=" + appId + "&k=" + secretId + "&e=" + expired + "&t=" + currentTime + "&r=" + rdm + "&f=" + fileId+"&b="+bucketName;
			using (HMACSHA1 mac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey))) {
				//生成签名
				byte[] hash = mac.ComputeHash(Encoding.UTF8.GetBytes(plainText));
				byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
				// 拼接hash后的验证串，目的是为了不让后台服务器重复取这个源串做一次计算
				byte[] strTotal = new byte[hash.Length + plainTextBytes.Length];
				// The digest fills the first 20 bytes and the plain text follows it.
				Array.Copy(hash, 0, strTotal, 0, hash.Length);
				Array.Copy(plainTextBytes, 0, strTotal, hash.Length, plainTextBytes.Length);
				// base64字符串
				return Convert.ToBase64String(strTotal);
			}
		}

		/// <summary>
		/// 生成koala的签名
		/// </summary>
		/// <param name="appId">应用Id</param>
		/// <param name="secretId">云API密钥的SecretId.</param>
		/// <param name="secretKey">云API密钥的SecretKey.</param>
		/// <param name="expired">过期时间秒数 从现在时刻开始算起</param>
		/// <returns></returns>
		public static string Signature(int appId, string secretId, string secretKey, long expired, string bucketName) {
			return Signature(appId, secretId, secretKey, expired, string.Empty, bucketName);
		}

		/// <summary>
		/// 本地生成koala的单次签名
		/// </summary>
		/// <param name="appId">应用Id</param>
		/// <param name="secretId">云API密钥的SecretId.</param>
		/// <param name="secretKey">云API密钥的SecretKey.</param>
		/// <param name="remotePath">文件的路径（UTF-8编码），如果是更新操作，需要带上文件名称，如 filePath="/test/21.jpg";如果是目录下创建或查询，需要把具体文件名称去掉 filePath="/test/";如果是目录创建，需要把具体文件夹名字放在fileName中 filePath="/test/" fileName="xxx/"</param>
		/// <returns></returns>
		public static string SignatureOnce(int appId, string secretId, string secretKey, string remotePath, string bucketName) {
			// Example: appId 10, bucket "b" and path "dir/a.png" give "/10/b/dir/a.png".
			string fileId = "/" + appId + "/" + bucketName + HttpUtils.EncodeRemotePath(remotePath);
			return Signature(appId, secretId, secretKey, (long)0, fileId, bucketName);
		}
	}
}
