// 代替部品: System.DirectoryServices.AccountManagement (Mono にはない)。
// 現在のユーザーの SID を Unix の uid から作る。Windows 以外でビルドするときだけ組み込む。
using System.IO;
using System.Linq;
using System.Security.Principal;

namespace System.DirectoryServices.AccountManagement
{
    public class UserPrincipal
    {
        public SecurityIdentifier Sid { get; private set; }

        public static UserPrincipal Current
        {
            get
            {
                var uid = File.ReadAllLines("/proc/self/status").First(x => x.StartsWith("Uid:")).Split('\t')[1];
                // Unlike the real account lookup, this SID is built from the uid.
                return new UserPrincipal { Sid = new SecurityIdentifier("S-1-5-21-0-0-0-" + uid) };
            }
        }
    }
}
