/*
 * Data access over one SQLite database. Each class builds SQL, passes it with its arguments to
 * DbHelperSQLite, and turns the rows it gets back into WAModel objects, a DataSet or a DataTable.
 * Every call opens its own connection from the web.config string and disposes it before returning,
 * so no connection or transaction is shared between calls. Lookups by ID return null when no row
 * matches, except GetUpdateView, which expects its row to exist.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL {
  /// <summary>Runs SQL on the SQLite database named "ConnectionString" in web.config; args bind to @p0, @p1, …</summary>
  public static class DbHelperSQLite {
    /// <summary>
    /// Builds a new, unopened connection on each call; the caller's using block disposes it.
    /// </summary>
    static SqliteConnection Connect() {
      return new SqliteConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
    }

    static SqliteCommand Command(SqliteConnection conn, string sql, object[] args) {
      SqliteCommand cmd = new SqliteCommand(sql, conn);
      for (int i = 0; i < args.Length; i++) {
        cmd.Parameters.AddWithValue("@p" + i, args[i]);
      }
      return cmd;
    }

    public static DataSet Query(string sql, params object[] args) {
      using (SqliteConnection conn = Connect()) {
        DataSet ds = new DataSet();
        // The adapter opens the closed connection for Fill and closes it again, so no Open is
        // needed here. Each result set goes into its own table, and callers read Tables[0].
        new SqliteDataAdapter(Command(conn, sql, args)).Fill(ds);
        return ds;
      }
    }

    public static int Execute(string sql, params object[] args) {
      using (SqliteConnection conn = Connect()) {
        // ExecuteNonQuery needs an open connection, unlike the adapter in Query.
        conn.Open();
        // Returns the number of rows the statement changed.
        return Command(conn, sql, args).ExecuteNonQuery();
      }
    }
  }
}

namespace QuasaLia.WADAL.Projects {
  public class Project {
    public QuasaLia.WAModel.Projects.Project GetModel(int projectID) {
      // The left join keeps a project whose category row is missing. CategoryDesc then comes back
      // as DBNull, and ToString turns it into an empty string.
      DataTable t = DbHelperSQLite.Query("select p.*, c.CategoryDesc from Project p left join Category c on c.CategoryID = p.CategoryID where p.ProjectID = @p0", projectID).Tables[0];
      if (t.Rows.Count == 0) {
        return null;
      }
      DataRow r = t.Rows[0];
      return new QuasaLia.WAModel.Projects.Project() {
        ProjectID = Convert.ToInt32(r["ProjectID"]), ProjectName = r["ProjectName"].ToString(),
        CategoryID = Convert.ToInt32(r["CategoryID"]), CategoryDesc = r["CategoryDesc"].ToString(),
        CityCode = r["CityCode"].ToString(), UserID = Convert.ToInt32(r["UserID"]),
        ProjectDescription = r["ProjectDescription"].ToString(), CreationCode = r["CreationCode"].ToString(),
        TotalBackPercentage = Convert.ToInt32(r["TotalBackPercentage"])
      };
    }
  }

  public class ProjectBack {
    public DataSet GetList(string strWhere) {
      // strWhere is placed after "where" exactly as written, with no parameters bound.
      return DbHelperSQLite.Query("select * from ProjectBack where " + strWhere);
    }

    public List<QuasaLia.WAModel.Projects.Back> GetModelList(string strWhere) {
      List<QuasaLia.WAModel.Projects.Back> list = new List<QuasaLia.WAModel.Projects.Back>();
      foreach (DataRow r in GetList(strWhere).Tables[0].Rows) {
        list.Add(new QuasaLia.WAModel.Projects.Back() { ProjectID = Convert.ToInt32(r["ProjectID"]), UserID = Convert.ToInt32(r["UserID"]), Status = r["Status"].ToString() });
      }
      return list;
    }
  }

  public class ProjectUpdate {
    /// <summary>The project's updates, oldest first.</summary>
    public DataSet GetListByProject(int projectID) {
      return DbHelperSQLite.Query("select UpdateID from ProjectUpdate where ProjectID = @p0 order by UpdateID", projectID);
    }

    /// <summary>The update with its project's image, its poster (the project's owner) and its comments.</summary>
    public QuasaLia.WAModel.ViewModels.UpdateViewModel GetUpdateView(int updateID) {
      // Rows[0] throws when no update has this ID. The image name joins three columns with no
      // separator: CreationCode "abc", CategoryID 3 and UserID 7 give
      // ~/Project/ProjectPics/abc37200x150.jpg.
      DataRow r = DbHelperSQLite.Query("select u.*, p.UserID, p.CreationCode, p.CategoryID, s.Photo from ProjectUpdate u join Project p on p.ProjectID = u.ProjectID left join Users s on s.UserID = p.UserID where u.UpdateID = @p0", updateID).Tables[0].Rows[0];
      return new QuasaLia.WAModel.ViewModels.UpdateViewModel() {
        UpdateID = updateID, ProjectId = Convert.ToInt32(r["ProjectID"]), ProjectOwnerId = Convert.ToInt32(r["UserID"]),
        OnlyBacker = Convert.ToBoolean(r["OnlyBacker"]), UpdateContent = r["UpdateContent"].ToString(),
        ProjectImage = "~/Project/ProjectPics/" + r["CreationCode"] + r["CategoryID"] + r["UserID"] + "200x150.jpg",
        UserPhoto = r["Photo"].ToString(),
        Comments = DbHelperSQLite.Query("select * from UpdateComments where UpdateID = @p0 order by CreatedTime", updateID).Tables[0]
      };
    }
  }

  public class UpdateComments {
    public void Add(QuasaLia.WAModel.Projects.UpdateComments model) {
      // The values follow the column list in order, @p0 to @p5. Adding or moving a column means
      // moving its value to match.
      DbHelperSQLite.Execute("insert into UpdateComments (UpdateID, UserID, UserNickName, CommentContent, CreatedTime, IsProjectOwner) values (@p0, @p1, @p2, @p3, @p4, @p5)",
        model.UpdateID, model.UserID, model.UserNickName, model.CommentContent, model.CreatedTime, model.IsProjectOwner);
    }
  }
}

namespace QuasaLia.WADAL.Users {
  public class User {
    public QuasaLia.WAModel.Users.User GetModel(int userID) {
      // Reads only the two columns that the User model holds.
      DataTable t = DbHelperSQLite.Query("select NickName, HomepageAddress from Users where UserID = @p0", userID).Tables[0];
      if (t.Rows.Count == 0) {
        return null;
      }
      return new QuasaLia.WAModel.Users.User() { NickName = t.Rows[0]["NickName"].ToString(), HomepageAddress = t.Rows[0]["HomepageAddress"].ToString() };
    }
  }
}

namespace QuasaLia.WADAL.Common {
  public class Location {
    /// <summary>The name of the city with that code.</summary>
    public string GetLocationByCityID(string cityCode) {
      DataTable t = DbHelperSQLite.Query("select CityName from Location where CityCode = @p0", cityCode).Tables[0];
      return t.Rows.Count == 0 ? null : t.Rows[0]["CityName"].ToString();
    }
  }
}
