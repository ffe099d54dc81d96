/*
 * Maps query rows to T through Dapper, and deletes from the table named after T by matching every
 * non-null property of the item.
 */
using System.Linq;

namespace PELDEBEX.ServerCluster.Database
{
	public class Access
	{
		public System.Data.IDbConnection Connection;
	}

	public class Parameters : System.Collections.Generic.Dictionary<string, object>
	{
	}

	public class EntityDao<T>
	{
		public static T Load(Access access, string query, Parameters p){
			return Dapper.SqlMapper.QueryFirstOrDefault<T>(access.Connection, query, p);
		}
		public static void Delete(Access access, T item){
			if (item == null) return;
			// For an IMAccount with only EntityId 7 and NameAccount set, this yields
			// [EntityId]=@EntityId AND [NameAccount]=@NameAccount.
			string where = string.Join(" AND ", typeof(T).GetProperties().Where(x => x.GetValue(item) != null).Select(x => $"[{x.Name}]=@{x.Name}"));
			Dapper.SqlMapper.Execute(access.Connection, "DELETE FROM " + typeof(T).Name + " WHERE " + where, item);
		}
	}
}
