<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Project200X150SUCCEED_DISCOVER.ascx.cs" Inherits="Project_UserControls_Project200X150SUCCEED_DISCOVER" %>
<div class="project200x150">
  <img src="<%: Project.ImagePath %>" width="200" height="150" alt="" />
  <h3><%: Project.ProjectName %></h3>
  <p><%: Project.Category %> <%: Project.Address %></p>
  <p><%: Project.ProjectDescription %></p>
</div>
