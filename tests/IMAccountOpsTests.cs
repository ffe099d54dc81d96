/*
 * Tests IMAccountOps on an in-memory SQLite table with two EntityId 7 rows, a User and a Group, so
 * matching must use entity type as well as id.
 */
using Dapper;
using PELDEBEX.ServerCluster.Database;
using PELDEBEX.ServerCluster.IM;
using PELDEBEX.ServerCluster.Object;
using Xunit;

public class IMAccountOpsTests
{
	Access access = new Access { Connection = new Microsoft.Data.Sqlite.SqliteConnection("Filename=:memory:") };
	Entity user = new Entity { EntityType = "User", Id = 7 };

	public IMAccountOpsTests(){
		// An in-memory SQLite database exists only while its connection is open, so it is opened
		// before the table is created.
		access.Connection.Open();
		access.Connection.Execute("CREATE TABLE IMAccount (ObjectType,EntityId,NameAccount,ReffId,Platform,CreateBy,CreateDateTime,LastModified); INSERT INTO IMAccount VALUES ('User',7,'u','r','p','c','2026-01-02 03:04:05',NULL),('Group',7,'g',NULL,NULL,NULL,NULL,NULL)");
	}

	[Fact]
	public void ReadMatchesTypeAndId(){
		var a = IMAccountOps.Read(access, user);
		Assert.Equal("7urpc2026", $"{a.EntityId}{a.NameAccount}{a.ReffId}{a.Platform}{a.CreateBy}{a.CreateDateTime:yyyy}");
		Assert.Null(IMAccountOps.Read(access, new Entity { EntityType = "Device", Id = 7 }));
	}

	[Fact]
	public void DeleteRemovesOnlyThatAccount(){
		IMAccountOps.Delete(access, user);
		// Repeating the delete checks that it does not throw once the row is gone.
		IMAccountOps.Delete(access, user);
		Assert.Null(IMAccountOps.Read(access, user));
		Assert.NotNull(IMAccountOps.Read(access, new Entity { EntityType = "Group", Id = 7 }));
	}
}
