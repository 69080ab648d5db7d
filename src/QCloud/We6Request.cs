/*
 * Sends one HTTP request and returns the response body as text. For GET, the data entries are
 * URL-encoded into the query string. For POST, they become multipart/form-data fields, followed
 * when a local path is given by a file part that holds either the whole file or one slice read
 * from offset. The POST body is built in memory first so that ContentLength is known before
 * writing starts. A protocol-error response has its body returned just like a success, while other
 * failures are rethrown.
 */
using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace QCloud {
	class We6Request {
		private HttpWebRequest request;
		public We6Request() {
		}

		public string SendRequest(string url, ref Dictionary<string, object> data, HttpMethod requestMethod, ref Dictionary<string, string> header, int timeOut, string localPath = null, long offset = -1, int sliceSize = 0) {
			try {
				if (HttpMethod.Get == requestMethod) {
					string tempString = string.Empty;
					foreach (string key in data.Keys) {
						// Each pair ends with "&", and the last one is trimmed after the loop;
						// {op:"list", num:5} gives "op=list&num=5".
						tempString += string.Format("{0}={1}&", key, WebUtility.UrlEncode(data[key].ToString()));
					}
					tempString = tempString.TrimEnd('&');

					// A URL that already ends in "?" gets "&" appended before the query.
					url = url + (url.EndsWith("?") ? "&" : "?") + tempString;
				}
			
				request = (HttpWebRequest)WebRequest.Create(url);
				request.Accept = "*/*";
				request.KeepAlive = true;
				request.UserAgent = "cos-dotnet-sdk-v4.2";
				request.Timeout = timeOut;
				
				foreach (string key in header.Keys) { 
					// Content-Type is a restricted header on HttpWebRequest and cannot be added
					// through Headers, so it is set through its property.
					if (key == "Content-Type") {
						request.ContentType = header[key];
					} else {
						request.Headers.Add(key, header[key]);
					}
				}
				if (requestMethod == HttpMethod.Post) {
					request.Method = requestMethod.ToString().ToUpper();
					MemoryStream memStream = new MemoryStream();
					string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
					byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
					byte[] endBoundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
					// This replaces any Content-Type taken from header, because the body must be
					// multipart with this boundary.
					request.ContentType = "multipart/form-data; boundary=" + boundary;
					StringBuilder sbHeader = new StringBuilder();
					foreach (string key in data.Keys) {
						// Each field starts with CRLF and a boundary line; the CRLF before the
						// first boundary falls in the multipart preamble.
						sbHeader.Append("\r\n--" + boundary + "\r\n");
						sbHeader.Append("Content-Disposition: form-data; name=\"" + key + "\"\r\n\r\n");
						sbHeader.Append(data[key].ToString());
					}
					byte[] customHeader = System.Text.Encoding.GetEncoding("utf-8").GetBytes(sbHeader.ToString());
					memStream.Write(customHeader, 0, customHeader.Length);
					//upload file
					if (localPath != null) {
						memStream.Write(boundarybytes, 0, boundarybytes.Length);
						FileInfo file = new FileInfo(localPath);
						FileStream fileStream = new FileStream(localPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
						string str = string.Format("Content-Disposition: form-data; name=\"fileContent\"; filename=\"{0}\"\r\nContent-Type: application/octet-stream\r\n\r\n", file.Name);

						byte[] bulkBytes = System.Text.Encoding.UTF8.GetBytes(str);
						memStream.Write(bulkBytes, 0, bulkBytes.Length);
						// An offset of -1 copies the whole file in 1 KB chunks. Any other offset
						// sends one slice of up to sliceSize bytes starting there, and only the
						// bytes actually read are written.
						if (offset == -1) {
							byte[] buffer = new byte[1024];
							int bytesRead;
							while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0) {
								memStream.Write(buffer, 0, bytesRead);
							}
						} else {
							byte[] buffer = new byte[sliceSize];
							fileStream.Seek(offset, SeekOrigin.Begin);
							int readCount = fileStream.Read(buffer, 0, buffer.Length);
							memStream.Write(buffer, 0, readCount);
						}
						fileStream.Close();
					}
					// The closing delimiter is the boundary followed by "--".
					memStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
					// The length has to be set before GetRequestStream is called.
					request.ContentLength = memStream.Length;
					Stream requestStream = request.GetRequestStream();
					memStream.Position = 0;
					byte[] tempBuffer = new byte[memStream.Length];
					memStream.Read(tempBuffer, 0, tempBuffer.Length);
					memStream.Close();
					requestStream.Write(tempBuffer, 0, tempBuffer.Length);

					requestStream.Close();
				}
				// Requests other than POST reach this point without writing a body.
				WebResponse response = request.GetResponse();
				using (Stream stream = response.GetResponseStream()) {
					StreamReader reader = new StreamReader(stream, Encoding.UTF8);
					string result = reader.ReadToEnd();
					response.Close();
					response = null;
					return result;
				}
			} catch (WebException ex) {
				// ProtocolError means the server answered with an error status; its body is
				// returned as a normal result, so callers must read the text to tell failure from
				// success.
				if (ex.Status == WebExceptionStatus.ProtocolError) {
					using (Stream stream = ex.Response.GetResponseStream()) {
						StreamReader reader = new StreamReader(stream, Encoding.UTF8);
						return reader.ReadToEnd();
					}
				} else {
					throw ex;
				}	
			} catch (Exception ex) {
			
				throw ex;
			}


		}
	}
}
