/*
 * Command codes sent as the first, unencrypted argument to the PasCheck executable.
 */
namespace SolreVio.RegisterService.PasCheckWapper
{
    struct PasCheckCmd
    {
        public const string ActiveOnline = "1";
        public const string ActiveOffline = "2";
        public const string MachineCode = "3";
        public const string CheckingOnline = "4";
        public const string ActivateInfo = "5";

    }
}
