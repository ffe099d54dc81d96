/*
 * Loads an IMAccount for an entity by binding the entity's type and id into the shared load query,
 * and deletes by loading first.
 */
namespace PELDEBEX.ServerCluster.IM
{
	public class IMAccountOps 
	{		
		public static IMAccount Read(PELDEBEX.ServerCluster.Database.Access access, PELDEBEX.ServerCluster.Object.Entity entity){	
			PELDEBEX.ServerCluster.Database.Parameters p = new PELDEBEX.ServerCluster.Database.Parameters();
			p.Add("@ObjectType",entity.EntityType.ToString());
			p.Add("@Id",entity.Id);
			return PELDEBEX.ServerCluster.Database.EntityDao<IMAccount>.Load(access, Queries.IMAccount.LoadQuery, p);
		}
		public static void Delete(PELDEBEX.ServerCluster.Database.Access access, PELDEBEX.ServerCluster.Object.Entity  entity){	
			// Delete receives whatever Read returns, so the row is fetched before it is removed.
			PELDEBEX.ServerCluster.Database.EntityDao<IMAccount>.Delete(access, Read(access, entity));
		}
	}
}
