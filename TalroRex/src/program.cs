using System.Threading.Tasks;

namespace TalroRex
{
    internal class Program
    {
        static async Task Main(string[] args)
        {
            // args[0] is the pipe name and must be present; an optional args[1] turns on logging
            // to that file path.
            var server = new ApiServer(args[0],args.Length>1?args[1]:"");
            await server.Run();
        }
    }
}
