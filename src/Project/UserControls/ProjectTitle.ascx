<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ProjectTitle.ascx.cs" Inherits="Project_UserControls_ProjectTitle" %>
<div class="project_title">
  <h1><asp:Label ID="lblProjectName" runat="server" /></h1>
  <asp:HyperLink ID="hylCategoryDesc" runat="server" />
  <asp:HyperLink ID="hylProjectPlace" runat="server" />
  <asp:HyperLink ID="hylProjectOwnerInTitle" runat="server" />
</div>
