/*
 * Entity row storing a machine id and password with an agency id.
 */
namespace EltaLix
{
    public partial class MachineIdPw
    {
        public long ID { get; set; }
        public string AgencyId { get; set; }
        public string MachineId { get; set; }
        public string Password { get; set; }
    }
}
