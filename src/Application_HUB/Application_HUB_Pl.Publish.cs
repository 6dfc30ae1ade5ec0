using System.Threading.Tasks;
using Octokit;

namespace Application_HUB
{
    /// <summary>
    /// Files the window keeps on the server: they are written through GitHub's repository
    /// contents API to the repository, branch and path whose raw URL the program reads them from.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        private static GitHubClient PublishClient()
        {
            return new GitHubClient(new ProductHeaderValue("Users"), TelnoVik.Program.GitHubApi)
            {
                Credentials = new Credentials("YOUR_GITHUB_TOKEN")
            };
        }

        /// <summary>
        /// Creates the file or replaces its content. Failures are thrown to the caller.
        /// </summary>
        internal static async Task PublishFile(string owner, string repo, string branch, string path, string content)
        {
            GitHubClient client = PublishClient();
            try
            {
                var current = await client.Repository.Content.GetAllContentsByRef(owner, repo, path, branch);
                await client.Repository.Content.UpdateFile(owner, repo, path, new UpdateFileRequest(path, content, current[0].Sha, branch));
            }
            catch (NotFoundException)
            {
                await client.Repository.Content.CreateFile(owner, repo, path, new CreateFileRequest(path, content, branch));
            }
        }

        private static async Task DeletePublishedFile(string owner, string repo, string branch, string path)
        {
            GitHubClient client = PublishClient();
            var current = await client.Repository.Content.GetAllContentsByRef(owner, repo, path, branch);
            await client.Repository.Content.DeleteFile(owner, repo, path, new DeleteFileRequest(path, current[0].Sha, branch));
        }
    }
}
