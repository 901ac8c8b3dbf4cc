<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UpdateItem.ascx.cs" Inherits="Project_UserControls_UpdateItem" %>
<div class="update">
  <asp:Image ID="imgProject" runat="server" />
  <asp:Image ID="imgUserPhoto" runat="server" />
  <% if (IsShowUpdate(UpdateView)) { %><p class="update_content"><%: UpdateView.UpdateContent %></p><% } %>
  <ul>
    <asp:Repeater ID="rCommentList" runat="server"><ItemTemplate>
      <li><%# Eval("UserNickName") %>: <%# Eval("CommentContent") %> <%# Eval("CreatedTime") %></li>
    </ItemTemplate></asp:Repeater>
  </ul>
  <% if (CurrentUserIsBacker) { %>
    <asp:TextBox ID="txtComment" runat="server" TextMode="MultiLine" />
    <asp:Button ID="btnSubmitComment" runat="server" Text="Comment" OnClick="btnSubmitComment_Click" />
  <% } %>
</div>
