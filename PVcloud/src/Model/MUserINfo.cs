/*
 * Holds a user record; Login lists Uname in its dropdown, fills Password from the same record and
 * sets the remember box from IsTure.
 */
namespace PVcloud
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class MUserINfo
    {
        public bool IsTure { get; set; }
        public string UserId { get; set; }
        public string Uname { get; set; }
        public string Truename { get; set; }
        public string UserInstruction { get; set; }
        public string Password { get; set; }
        public string Workplace { get; set; }
        public string Tel { get; set; }
        public string Recapacity { get; set; }
        public string Reincome { get; set; }
    }
}
