<%@ Page Language="C#" %>
<%-- Stand-in for the site's sign-in, which is not part of this code: Login.aspx?UserID=N&ReturnUrl=…
     signs in user N without a password, the way the login flow leaves Session["User_Session_key"]. --%>
<script runat="server">
  protected void Page_Load(object sender, EventArgs e) {
    int userID = int.Parse(Request.QueryString["UserID"]);
    QuasaLia.WAModel.Users.User user = new QuasaLia.WADAL.Users.User().GetModel(userID);
    Session["User_Session_key"] = new QuasaLia.WAModel.Users.SysUser() { UserId = userID, DisplayName = user.NickName, IsAuthenticated = true };
    Response.Redirect(Request.QueryString["ReturnUrl"]);
  }
</script>
