// Stand-in for the GitHub REST API (api.github.com), only the calls the program makes through
// Octokit: GET users/{login} (answered from WWWDIR/api.github.com/users/{login}.json) and the
// repository contents API (GET, PUT create/update, DELETE of repos/{o}/{r}/contents/{path}?ref=B),
// which reads and writes WWWDIR/raw.githubusercontent.com/{o}/{r}/{B}/{path}: the very file the
// raw URL serves. Any token is accepted.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelnoVikServer
{
    internal static class GitHubApi
    {
        private static readonly object StoreLock = new object();

        /// <summary>segments: the decoded path after /api.github.com/.</summary>
        public static int Handle(HttpListenerRequest request, HttpListenerResponse response, string[] segments, string query)
        {
            string root = request.Url.GetLeftPart(UriPartial.Authority) + "/";

            if (request.HttpMethod == "GET" && segments.Length == 2 && segments[0] == "users")
            {
                string path = Server.StorePath("api.github.com", "users", segments[1] + ".json");
                if (path == null || !File.Exists(path))
                    return NotFound(response);
                return Server.Send(response, 200, "application/json; charset=utf-8", File.ReadAllText(path));
            }

            if (segments.Length >= 4 && segments[0] == "repos" && segments[3] == "contents")
            {
                string owner = segments[1], repo = segments[2];
                string filePath = string.Join("/", segments.Skip(4));
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                JObject json = body.Trim().Length > 0 ? JObject.Parse(body) : new JObject();
                string branch = QueryValue(query, "ref") ?? (string)json["branch"] ?? DefaultBranch(owner, repo);
                var file = new RepoFile(root, owner, repo, branch, filePath);
                if (file.Disk == null)
                    return NotFound(response);
                lock (StoreLock)
                {
                    switch (request.HttpMethod)
                    {
                        case "GET": return Get(request, response, file);
                        case "PUT": return Put(response, file, json);
                        case "DELETE": return Delete(response, file, json);
                    }
                }
            }
            return NotFound(response);
        }

        private static int Get(HttpListenerRequest request, HttpListenerResponse response, RepoFile file)
        {
            if (File.Exists(file.Disk))
            {
                byte[] data = File.ReadAllBytes(file.Disk);
                // Octokit's GetRawContent asks for the raw media type and reads the body as bytes only
                // for a binary content type such as this one.
                if ((request.Headers["Accept"] ?? "").Contains("raw"))
                {
                    response.StatusCode = 200;
                    response.ContentType = "application/vnd.github.v3.raw";
                    response.ContentLength64 = data.Length;
                    response.OutputStream.Write(data, 0, data.Length);
                    response.Close();
                    return 200;
                }
                JObject info = file.Info(data);
                info["encoding"] = "base64";
                info["content"] = Base64Lines(data);
                return Json(response, 200, info);
            }
            if (Directory.Exists(file.Disk))
            {
                var list = new JArray();
                foreach (string entry in Directory.GetFileSystemEntries(file.Disk).OrderBy(e => e, StringComparer.Ordinal))
                {
                    string name = Path.GetFileName(entry);
                    var child = file.Child(name);
                    list.Add(File.Exists(entry) ? child.Info(File.ReadAllBytes(entry)) : child.DirInfo());
                }
                return Json(response, 200, list);
            }
            return NotFound(response);
        }

        private static int Put(HttpListenerResponse response, RepoFile file, JObject json)
        {
            string content = (string)json["content"];
            string message = (string)json["message"];
            string sha = (string)json["sha"];
            if (content == null || message == null || file.Path.Length == 0 || Directory.Exists(file.Disk))
                return Error(response, 422, "Invalid request.");
            bool exists = File.Exists(file.Disk);
            if (exists)
            {
                string current = BlobSha(File.ReadAllBytes(file.Disk));
                if (sha == null)
                    return Error(response, 422, "Invalid request.\n\n\"sha\" wasn't supplied.");
                if (sha != current)
                    return Error(response, 409, file.Path + " does not match " + sha);
            }
            byte[] data = Convert.FromBase64String(content);
            Directory.CreateDirectory(Path.GetDirectoryName(file.Disk));
            File.WriteAllBytes(file.Disk, data);
            var result = new JObject { ["content"] = file.Info(data), ["commit"] = Commit(file, json, BlobSha(data)) };
            return Json(response, exists ? 200 : 201, result);
        }

        private static int Delete(HttpListenerResponse response, RepoFile file, JObject json)
        {
            string sha = (string)json["sha"];
            if (!File.Exists(file.Disk))
                return NotFound(response);
            if (sha == null || json["message"] == null)
                return Error(response, 422, "Invalid request.\n\n\"sha\" wasn't supplied.");
            if (sha != BlobSha(File.ReadAllBytes(file.Disk)))
                return Error(response, 409, file.Path + " does not match " + sha);
            File.Delete(file.Disk);
            var result = new JObject { ["content"] = null, ["commit"] = Commit(file, json, sha) };
            return Json(response, 200, result);
        }

        /// <summary>A file or folder of a repository on one branch, and where it lies in the store.</summary>
        private class RepoFile
        {
            public readonly string Root, Owner, Repo, Branch, Path, Disk;

            public RepoFile(string root, string owner, string repo, string branch, string path)
            {
                Root = root; Owner = owner; Repo = repo; Branch = branch; Path = path.Trim('/');
                Disk = Server.StorePath(new[] { "raw.githubusercontent.com", owner, repo, branch }
                    .Concat(Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)).ToArray());
            }

            public RepoFile Child(string name)
            {
                return new RepoFile(Root, Owner, Repo, Branch, Path.Length == 0 ? name : Path + "/" + name);
            }

            private string Escaped(string s)
            {
                return string.Join("/", s.Split('/').Select(Uri.EscapeDataString));
            }

            private JObject Common(string type, string sha, long size, string downloadUrl)
            {
                string api = Root + "api.github.com/repos/" + Owner + "/" + Repo;
                string self = api + "/contents/" + Escaped(Path) + "?ref=" + Uri.EscapeDataString(Branch);
                string git = api + "/git/" + (type == "dir" ? "trees/" : "blobs/") + sha;
                string html = Root + "github.com/" + Owner + "/" + Repo + (type == "dir" ? "/tree/" : "/blob/") + Branch + "/" + Escaped(Path);
                return new JObject
                {
                    ["name"] = Path.Substring(Path.LastIndexOf('/') + 1),
                    ["path"] = Path,
                    ["sha"] = sha,
                    ["size"] = size,
                    ["url"] = self,
                    ["html_url"] = html,
                    ["git_url"] = git,
                    ["download_url"] = downloadUrl,
                    ["type"] = type,
                    ["_links"] = new JObject { ["self"] = self, ["git"] = git, ["html"] = html },
                };
            }

            public JObject Info(byte[] data)
            {
                return Common("file", BlobSha(data), data.Length,
                    Root + "raw.githubusercontent.com/" + Owner + "/" + Repo + "/" + Uri.EscapeDataString(Branch) + "/" + Escaped(Path));
            }

            public JObject DirInfo()
            {
                return Common("dir", Sha1Hex(Encoding.UTF8.GetBytes("tree " + Owner + "/" + Repo + "/" + Branch + "/" + Path)), 0, null);
            }
        }

        private static JObject Commit(RepoFile file, JObject request, string blobSha)
        {
            string message = (string)request["message"] ?? "";
            string date = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
            string sha = Sha1Hex(Encoding.UTF8.GetBytes(file.Path + "\n" + message + "\n" + blobSha + "\n" + DateTime.UtcNow.Ticks));
            JObject person = (request["committer"] ?? request["author"]) as JObject
                             ?? new JObject { ["name"] = "TelnoVik", ["email"] = "telnovik@localhost" };
            person = new JObject { ["name"] = person["name"], ["email"] = person["email"], ["date"] = date };
            string api = file.Root + "api.github.com/repos/" + file.Owner + "/" + file.Repo;
            return new JObject
            {
                ["sha"] = sha,
                ["node_id"] = "C_" + sha,
                ["url"] = api + "/git/commits/" + sha,
                ["html_url"] = file.Root + "github.com/" + file.Owner + "/" + file.Repo + "/commit/" + sha,
                ["author"] = person,
                ["committer"] = person.DeepClone(),
                ["message"] = message,
                ["tree"] = new JObject { ["url"] = api + "/git/trees/" + sha, ["sha"] = sha },
                ["parents"] = new JArray(),
                ["verification"] = new JObject { ["verified"] = false, ["reason"] = "unsigned", ["signature"] = null, ["payload"] = null },
            };
        }

        /// <summary>main, else master, else the only branch folder the repository has.</summary>
        private static string DefaultBranch(string owner, string repo)
        {
            string dir = Server.StorePath("raw.githubusercontent.com", owner, repo);
            if (dir == null || !Directory.Exists(dir) || Directory.Exists(Path.Combine(dir, "main")))
                return "main";
            if (Directory.Exists(Path.Combine(dir, "master")))
                return "master";
            string[] branches = Directory.GetDirectories(dir);
            return branches.Length == 1 ? Path.GetFileName(branches[0]) : "main";
        }

        private static string QueryValue(string query, string name)
        {
            foreach (string pair in query.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && pair.Substring(0, eq) == name)
                    return Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return null;
        }

        /// <summary>The git blob id: SHA-1 of "blob SIZE\0" followed by the bytes.</summary>
        public static string BlobSha(byte[] data)
        {
            byte[] header = Encoding.ASCII.GetBytes("blob " + data.Length + "\0");
            return Sha1Hex(header.Concat(data).ToArray());
        }

        private static string Sha1Hex(byte[] data)
        {
            using (SHA1 sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(data).Select(b => b.ToString("x2")));
        }

        /// <summary>Base64 in lines of 60 characters, each ending in \n, as GitHub sends it.</summary>
        private static string Base64Lines(byte[] data)
        {
            string b64 = Convert.ToBase64String(data);
            var sb = new StringBuilder();
            for (int i = 0; i < b64.Length; i += 60)
                sb.Append(b64, i, Math.Min(60, b64.Length - i)).Append('\n');
            return sb.ToString();
        }

        private static int Json(HttpListenerResponse response, int status, JToken json)
        {
            return Server.Send(response, status, "application/json; charset=utf-8", json.ToString(Formatting.Indented));
        }

        private static int Error(HttpListenerResponse response, int status, string message)
        {
            return Json(response, status, new JObject { ["message"] = message, ["documentation_url"] = "https://docs.github.com/rest" });
        }

        private static int NotFound(HttpListenerResponse response)
        {
            return Error(response, 404, "Not Found");
        }
    }
}
