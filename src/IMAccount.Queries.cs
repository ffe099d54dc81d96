/*
 * Holds the SQL text that loads one IMAccount row, filtered by both object type and entity id.
 */
namespace PELDEBEX.ServerCluster.IM
{

   public class Queries
    {
        public class IMAccount
        { 
            public static readonly string LoadQuery = @"SELECT [EntityId],[NameAccount],[ReffId],[Platform],[CreateBy],[CreateDateTime],[LastModified] FROM IMAccount
WHERE  [ObjectType]=@ObjectType AND [EntityId]=@Id";

        }
    }
}
