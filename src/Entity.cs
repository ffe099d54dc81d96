/*
 * Identifies an entity by its type name and integer id.
 */
namespace PELDEBEX.ServerCluster.Object
{
	public class Entity
	{
		public string EntityType { get; set; }
		public int Id { get; set; }
	}
}
