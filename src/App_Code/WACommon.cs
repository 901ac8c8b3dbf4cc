using System.IO;

namespace WACommon.Web {
  public static class Utility {
    /// <summary>URL of the given size variant ("40x40") of a stored user picture: UserPhotos/name_40x40.jpg, one level up like ../images/.</summary>
    public static string GetPictureUrl(string picture, string size) {
      return "../UserPhotos/" + Path.GetFileNameWithoutExtension(picture) + "_" + size + Path.GetExtension(picture);
    }
  }
}
