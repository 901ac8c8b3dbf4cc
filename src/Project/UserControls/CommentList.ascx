<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CommentList.ascx.cs" Inherits="Project_UserControls_CommentList" %>
<ul class="comments">
  <asp:Repeater ID="repeaterComments" runat="server" OnItemDataBound="repeaterComments_ItemDataBound"><ItemTemplate>
    <li id="itemLi" runat="server"><%# Eval("UserNickName") %>: <%# Eval("CommentContent") %> <%# Eval("CreatedTime") %></li>
  </ItemTemplate></asp:Repeater>
</ul>
