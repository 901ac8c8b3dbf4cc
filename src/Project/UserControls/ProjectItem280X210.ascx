<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ProjectItem280X210.ascx.cs" Inherits="Project_UserControls_ProjectItem280X210" %>
<div class="project280x210">
  <asp:Image ID="imgProject" runat="server" Width="280" Height="210" />
  <h3><asp:Label ID="lblProjectName" runat="server" /></h3>
  <p><asp:Label ID="lblCategory" runat="server" /> <asp:Label ID="lblAddress" runat="server" /></p>
  <p><asp:Label ID="lblProjectDescription" runat="server" /></p>
</div>
