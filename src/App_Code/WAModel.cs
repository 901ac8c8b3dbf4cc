/*
 * Plain property bags that carry rows from the data layer to the pages and user controls. They
 * hold no logic, and the data layer fills each property by hand from a column of the same or a
 * similar name. ProjectShowModel and UpdateViewModel are marked Serializable, so they can be
 * serialized.
 */
using System;
using System.Data;

namespace QuasaLia.WAModel.Common {
  [Serializable]
  public class ProjectShowModel {
    public string ProjectName { get; set; }
    public string Category { get; set; }
    /// <summary>
    /// The city name looked up from the project's CityCode. It is null when the Location table has
    /// no such code.
    /// </summary>
    public string Address { get; set; }
    public string ProjectDescription { get; set; }
    /// <summary>
    /// A whole-number percentage, read with Convert.ToInt32.
    /// </summary>
    public int TotalBackPercentage { get; set; }
    public string ImagePath { get; set; }
    public string CreationCode { get; set; }
    public int CategoryID { get; set; }
    public int UserID { get; set; }
  }
}

namespace QuasaLia.WAModel.Projects {
  public class Project {
    public int ProjectID { get; set; }
    public string ProjectName { get; set; }
    public int CategoryID { get; set; }
    public string CategoryDesc { get; set; }
    public string CityCode { get; set; }
    public int UserID { get; set; }
    public string ProjectDescription { get; set; }
    public string CreationCode { get; set; }
    public int TotalBackPercentage { get; set; }
  }

  /// <summary>A backer's pledge to a project; Status holds a BackStatus name.</summary>
  public class Back {
    public int ProjectID { get; set; }
    public int UserID { get; set; }
    public string Status { get; set; }
  }

  public enum BackStatus { Rewarded, Completed }

  /// <summary>
  /// Its properties match the columns that UpdateComments.Add inserts, one value each.
  /// </summary>
  public class UpdateComments {
    public string CommentContent { get; set; }
    public DateTime CreatedTime { get; set; }
    public bool IsProjectOwner { get; set; }
    public int UpdateID { get; set; }
    public int UserID { get; set; }
    public string UserNickName { get; set; }
  }
}

namespace QuasaLia.WAModel.Users {
  public class User {
    public string NickName { get; set; }
    public string HomepageAddress { get; set; }
  }

  /// <summary>The signed-in user, kept in Session["User_Session_key"].</summary>
  public class SysUser {
    public int UserId { get; set; }
    public string DisplayName { get; set; }
    public bool IsAuthenticated { get; set; }
  }
}

namespace QuasaLia.WAModel.ViewModels {
  [Serializable]
  public class UpdateViewModel {
    public int UpdateID { get; set; }
    /// <summary>
    /// Nullable, though GetUpdateView sets it from a non-null integer.
    /// </summary>
    public int? ProjectId { get; set; }
    public int ProjectOwnerId { get; set; }
    public bool OnlyBacker { get; set; }
    public string UpdateContent { get; set; }
    public string ProjectImage { get; set; }
    public string UserPhoto { get; set; }
    /// <summary>
    /// The update's comment rows, oldest first, with the columns of the UpdateComments table. The
    /// project page merges these tables from all updates.
    /// </summary>
    public DataTable Comments { get; set; }
  }
}
