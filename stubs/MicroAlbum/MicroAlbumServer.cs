// Stands in for the WeChat micro-album service that MicroShare (FrmMicroShare) logs in to and uploads its albums to
// (index.php?m=Photo&a=login / upload_file / add / upload / getQrcode), and for the WeChat interface page that
// BLL_MicroInterface.GetNetIP reads (/WeiXinAPP/NetIPInterface.aspx). Uploaded files and albums stay in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using QRCoder;

namespace MicroAlbumStandIn
{
    /// <summary>
    /// The micro-album service: sessions, uploaded files and albums, answered the way the program reads them.
    /// </summary>
    public sealed class MicroAlbumServer : IDisposable
    {
        private const string SessionCookie = "PHPSESSID";

        private sealed class UploadedFile
        {
            public string Name;
            public string ContentType;
            public byte[] Data;
            public string Owner;
        }

        private sealed class AlbumPhoto
        {
            public int PhotoId;
            public string Url;
            public string Description;
        }

        private sealed class Album
        {
            public int Pid;
            public string Key;
            public string Owner;
            public string Title;
            public string CustomerName;
            public string Location;
            public string Picurl;
            public string Info;
            public string Dresser;
            public string BgAudioUrl;
            public string PhotoType;
            public string CommentText1;
            public List<AlbumPhoto> Photos = new List<AlbumPhoto>();
        }

        private readonly MicroAlbumSettings settings;
        private readonly object sync = new object();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, UploadedFile> uploads = new Dictionary<string, UploadedFile>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, Album> albums = new Dictionary<int, Album>();
        private int nextUpload;
        private int nextPid;
        private HttpListener listener;
        private Thread worker;

        public MicroAlbumServer(MicroAlbumSettings settings)
        {
            this.settings = settings;
        }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + settings.Port.ToString(CultureInfo.InvariantCulture); }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            worker = new Thread(Listen) { IsBackground = true };
            worker.Start();
        }

        public void Stop()
        {
            if (listener != null && listener.IsListening)
            {
                listener.Stop();
                listener.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Serve((HttpListenerContext)state), context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path.Equals("/index.php", StringComparison.OrdinalIgnoreCase)
                    && string.Equals(context.Request.QueryString["m"], "Photo", StringComparison.OrdinalIgnoreCase))
                {
                    ServePhoto(context, context.Request.QueryString["a"] ?? "");
                }
                else if (path.Equals("/WeiXinAPP/NetIPInterface.aspx", StringComparison.OrdinalIgnoreCase))
                {
                    // the address this request came from, as plain text
                    WriteText(context, 200, "text/plain; charset=utf-8", context.Request.RemoteEndPoint.Address.ToString());
                }
                else if (path.StartsWith("/Uploads/", StringComparison.OrdinalIgnoreCase))
                {
                    UploadedFile file;
                    lock (sync)
                    {
                        uploads.TryGetValue(path.Substring("/Uploads/".Length), out file);
                    }
                    if (file == null)
                    {
                        WriteText(context, 404, "text/plain; charset=utf-8", "not found");
                    }
                    else
                    {
                        WriteBytes(context, 200, file.ContentType, file.Data);
                    }
                }
                else
                {
                    WriteText(context, 404, "text/plain; charset=utf-8", "not found");
                }
            }
            catch (Exception ex)
            {
                try
                {
                    WriteText(context, 500, "text/plain; charset=utf-8", ex.Message);
                }
                catch (Exception)
                {
                }
            }
        }

        private void ServePhoto(HttpListenerContext context, string action)
        {
            switch (action.ToLowerInvariant())
            {
                case "login":
                    Login(context);
                    break;
                case "upload_file":
                    UploadFile(context);
                    break;
                case "add":
                    AddAlbum(context);
                    break;
                case "upload":
                    AddPhotos(context);
                    break;
                case "getqrcode":
                    GetQrcode(context);
                    break;
                case "show":
                    ShowAlbum(context);
                    break;
                default:
                    WriteText(context, 404, "text/plain; charset=utf-8", "unknown action");
                    break;
            }
        }

        /// <summary>
        /// username/password: "1" and a session cookie when right, "2" when wrong, "3" when the account has no rights.
        /// </summary>
        private void Login(HttpListenerContext context)
        {
            NameValueCollection form = ReadForm(context.Request);
            if (form["username"] != settings.Username || form["password"] != settings.Password || string.IsNullOrEmpty(settings.Username))
            {
                WriteText(context, 200, "text/html; charset=utf-8", "2");
                return;
            }
            if (!settings.AccountEnabled)
            {
                WriteText(context, 200, "text/html; charset=utf-8", "3");
                return;
            }
            string session = Guid.NewGuid().ToString("N");
            lock (sync)
            {
                sessions[session] = settings.Username;
            }
            context.Response.AppendHeader("Set-Cookie", SessionCookie + "=" + session + "; path=/");
            WriteText(context, 200, "text/html; charset=utf-8", "1");
        }

        /// <summary>
        /// Keeps the posted file; answers {"data":["URL"],"info":"...","status":1}, or an empty data list.
        /// </summary>
        private void UploadFile(HttpListenerContext context)
        {
            string user = SessionUser(context.Request);
            if (user == null)
            {
                WriteText(context, 200, "text/html; charset=utf-8", "{\"data\":[],\"info\":\"" + Json("请先登录") + "\",\"status\":0}");
                return;
            }
            string fileName;
            byte[] data;
            if (!ReadFirstFile(context.Request, out fileName, out data) || data.Length == 0)
            {
                WriteText(context, 200, "text/html; charset=utf-8", "{\"data\":[],\"info\":\"" + Json("没有上传的文件") + "\",\"status\":0}");
                return;
            }
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            UploadedFile file = new UploadedFile();
            file.Data = data;
            file.Owner = user;
            file.ContentType = ContentTypeOf(extension);
            lock (sync)
            {
                nextUpload++;
                file.Name = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + "_" + nextUpload.ToString(CultureInfo.InvariantCulture) + extension;
                uploads[file.Name] = file;
            }
            WriteText(context, 200, "text/html; charset=utf-8", "{\"data\":[\"" + Json(UploadUrl(file.Name)) + "\"],\"info\":\"" + Json("上传成功") + "\",\"status\":1}");
        }

        /// <summary>
        /// Creates an album; answers {"data":pid,"info":"albumkey","status":200}; 202 without a session, 203 when
        /// the title, customer name or cover (one of this session's uploads) is missing.
        /// </summary>
        private void AddAlbum(HttpListenerContext context)
        {
            NameValueCollection form = ReadForm(context.Request);
            string user = SessionUser(context.Request);
            if (user == null)
            {
                WriteStatus(context, "0", "", "202");
                return;
            }
            string title = (form["title"] ?? "").Trim();
            string customer = (form["customer_name"] ?? "").Trim();
            string picurl = (form["picurl"] ?? "").Trim();
            lock (sync)
            {
                if (title.Length == 0 || customer.Length == 0 || !IsUploadOf(picurl, user))
                {
                    WriteStatus(context, "0", "", "203");
                    return;
                }
                Album album = new Album();
                album.Pid = ++nextPid;
                album.Key = Guid.NewGuid().ToString("N").Substring(0, 12);
                album.Owner = user;
                album.Title = title;
                album.CustomerName = customer;
                album.Location = form["location"] ?? "";
                album.Picurl = picurl;
                album.Info = form["info"] ?? "";
                album.Dresser = form["dresser"] ?? "";
                album.BgAudioUrl = form["bg_audio_url"] ?? "";
                album.PhotoType = form["photo_type"] ?? "";
                album.CommentText1 = form["comment_text1"] ?? "";
                albums[album.Pid] = album;
                WriteStatus(context, album.Pid.ToString(CultureInfo.InvariantCulture), album.Key, "200");
            }
        }

        /// <summary>
        /// pid, photoid[], url[], description: puts the photos (this session's uploads) into the album;
        /// answers {"data":pid,"info":"count","status":200}; 202 without a session, 203 for a wrong pid or photo.
        /// </summary>
        private void AddPhotos(HttpListenerContext context)
        {
            NameValueCollection form = ReadForm(context.Request);
            string user = SessionUser(context.Request);
            if (user == null)
            {
                WriteStatus(context, "0", "", "202");
                return;
            }
            lock (sync)
            {
                Album album = FindAlbum(form["pid"], user);
                string[] ids = form.GetValues("photoid[]") ?? new string[0];
                string[] urls = form.GetValues("url[]") ?? new string[0];
                string[] descriptions = form.GetValues("description") ?? new string[0];
                if (album == null || urls.Length == 0 || ids.Length != urls.Length)
                {
                    WriteStatus(context, "0", "", "203");
                    return;
                }
                List<AlbumPhoto> photos = new List<AlbumPhoto>();
                for (int i = 0; i < urls.Length; i++)
                {
                    int photoId;
                    if (!IsUploadOf(urls[i], user) || !int.TryParse(ids[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out photoId))
                    {
                        WriteStatus(context, "0", "", "203");
                        return;
                    }
                    AlbumPhoto photo = new AlbumPhoto();
                    photo.PhotoId = photoId;
                    photo.Url = urls[i];
                    photo.Description = i < descriptions.Length ? descriptions[i] : "";
                    photos.Add(photo);
                }
                album.Photos = photos;
                WriteStatus(context, album.Pid.ToString(CultureInfo.InvariantCulture), photos.Count.ToString(CultureInfo.InvariantCulture), "200");
            }
        }

        /// <summary>
        /// pid: a PNG QR code of the album's page when the album is this session's and has photos, else a text reply.
        /// </summary>
        private void GetQrcode(HttpListenerContext context)
        {
            NameValueCollection form = ReadForm(context.Request);
            string user = SessionUser(context.Request);
            if (user == null)
            {
                WriteStatus(context, "0", "", "202");
                return;
            }
            string page;
            lock (sync)
            {
                Album album = FindAlbum(form["pid"], user);
                if (album == null || album.Photos.Count == 0)
                {
                    WriteStatus(context, "0", "", "203");
                    return;
                }
                page = AlbumUrl(album);
            }
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData code = generator.CreateQrCode(page, QRCodeGenerator.ECCLevel.M))
            {
                WriteBytes(context, 200, "image/png", new PngByteQRCode(code).GetGraphic(8));
            }
        }

        /// <summary>
        /// The album's page that the QR code opens: its texts, cover, music and photos.
        /// </summary>
        private void ShowAlbum(HttpListenerContext context)
        {
            string key = context.Request.QueryString["id"] ?? "";
            StringBuilder html = new StringBuilder();
            lock (sync)
            {
                Album album = null;
                foreach (Album a in albums.Values)
                {
                    if (a.Key == key)
                    {
                        album = a;
                    }
                }
                if (album == null)
                {
                    WriteText(context, 404, "text/html; charset=utf-8", "<html><body>相册不存在</body></html>");
                    return;
                }
                html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(Html(album.Title)).Append("</title></head><body>");
                html.Append("<h1>").Append(Html(album.Title)).Append("</h1>");
                html.Append("<p>").Append(Html(album.CustomerName)).Append(" ").Append(Html(album.Location)).Append(" ").Append(Html(album.Dresser)).Append("</p>");
                html.Append("<p>").Append(Html(album.Info)).Append("</p><p>").Append(Html(album.CommentText1)).Append("</p>");
                if (album.BgAudioUrl.Length > 0)
                {
                    html.Append("<audio autoplay loop src=\"").Append(Html(album.BgAudioUrl)).Append("\"></audio>");
                }
                html.Append("<img src=\"").Append(Html(album.Picurl)).Append("\" />");
                foreach (AlbumPhoto photo in album.Photos)
                {
                    html.Append("<div><img src=\"").Append(Html(photo.Url)).Append("\" /><p>").Append(Html(photo.Description)).Append("</p></div>");
                }
                html.Append("</body></html>");
            }
            WriteText(context, 200, "text/html; charset=utf-8", html.ToString());
        }

        private string SessionUser(HttpListenerRequest request)
        {
            Cookie cookie = request.Cookies[SessionCookie];
            if (cookie == null)
            {
                return null;
            }
            string user;
            lock (sync)
            {
                return sessions.TryGetValue(cookie.Value, out user) ? user : null;
            }
        }

        private Album FindAlbum(string pid, string user)
        {
            int id;
            Album album;
            if (!int.TryParse(pid, NumberStyles.Integer, CultureInfo.InvariantCulture, out id) || !albums.TryGetValue(id, out album) || album.Owner != user)
            {
                return null;
            }
            return album;
        }

        private bool IsUploadOf(string url, string user)
        {
            string prefix = BaseUrl + "/Uploads/";
            UploadedFile file;
            return url.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                && uploads.TryGetValue(url.Substring(prefix.Length), out file)
                && file.Owner == user;
        }

        private string UploadUrl(string name)
        {
            return BaseUrl + "/Uploads/" + name;
        }

        private string AlbumUrl(Album album)
        {
            return BaseUrl + "/index.php?m=Photo&a=show&id=" + album.Key;
        }

        private static string ContentTypeOf(string extension)
        {
            switch (extension)
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".bmp":
                    return "image/bmp";
                case ".mp3":
                    return "audio/mpeg";
                default:
                    return "application/octet-stream";
            }
        }

        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            return HttpUtility.ParseQueryString(body, Encoding.UTF8);
        }

        /// <summary>
        /// The first file part of a multipart/form-data body: its file name and bytes.
        /// </summary>
        private static bool ReadFirstFile(HttpListenerRequest request, out string fileName, out byte[] data)
        {
            fileName = null;
            data = null;
            string contentType = request.ContentType ?? "";
            int at = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                return false;
            }
            string boundaryText = contentType.Substring(at + "boundary=".Length).Trim().Trim('"');
            byte[] body;
            using (MemoryStream memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            byte[] boundary = Encoding.ASCII.GetBytes("--" + boundaryText);
            byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
            int start = IndexOf(body, boundary, 0);
            while (start >= 0)
            {
                int headersStart = start + boundary.Length;
                if (headersStart + 2 > body.Length || (body[headersStart] == '-' && body[headersStart + 1] == '-'))
                {
                    return false;
                }
                int headersStop = IndexOf(body, headerEnd, headersStart);
                if (headersStop < 0)
                {
                    return false;
                }
                int contentStart = headersStop + headerEnd.Length;
                int next = IndexOf(body, boundary, contentStart);
                if (next < 0)
                {
                    return false;
                }
                string headers = Encoding.UTF8.GetString(body, headersStart, headersStop - headersStart);
                int name = headers.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
                if (name >= 0)
                {
                    int nameStart = name + "filename=\"".Length;
                    int nameStop = headers.IndexOf('"', nameStart);
                    fileName = nameStop < 0 ? headers.Substring(nameStart) : headers.Substring(nameStart, nameStop - nameStart);
                    // the part's bytes end before the CRLF that comes ahead of the next boundary
                    int contentStop = next;
                    if (contentStop - 2 >= contentStart && body[contentStop - 2] == '\r' && body[contentStop - 1] == '\n')
                    {
                        contentStop -= 2;
                    }
                    data = new byte[contentStop - contentStart];
                    Array.Copy(body, contentStart, data, 0, data.Length);
                    return true;
                }
                start = next;
            }
            return false;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static void WriteStatus(HttpListenerContext context, string data, string info, string status)
        {
            WriteText(context, 200, "text/html; charset=utf-8", "{\"data\":" + data + ",\"info\":\"" + Json(info) + "\",\"status\":" + status + "}");
        }

        private static string Json(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '"' || c == '\\' || c == '/')
                {
                    result.Append('\\').Append(c);
                }
                else if (c < ' ')
                {
                    result.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        private static string Html(string text)
        {
            return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private static void WriteText(HttpListenerContext context, int status, string contentType, string text)
        {
            WriteBytes(context, status, contentType, Encoding.UTF8.GetBytes(text));
        }

        private static void WriteBytes(HttpListenerContext context, int status, string contentType, byte[] data)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.OutputStream.Close();
        }
    }
}
