/*
 * Declares an empty subclass that inherits everything from EntityDao typed to IMAccount.
 */
namespace PELDEBEX.ServerCluster.IM
{
	public class IMAccountBase : PELDEBEX.ServerCluster.Database.EntityDao<IMAccount>
	{

	}
}
