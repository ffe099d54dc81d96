/*
 * Holds an account row whose property names match the IMAccount table columns, so Dapper can map
 * rows by name.
 */
namespace PELDEBEX.ServerCluster.IM
{
	public class IMAccount
	{
		public int EntityId { get; set; }
		public string NameAccount { get; set; }
		public string ReffId { get; set; }
		public string Platform { get; set; }
		public string CreateBy { get; set; }
		public System.DateTime? CreateDateTime { get; set; }
		public System.DateTime? LastModified { get; set; }
	}
}
