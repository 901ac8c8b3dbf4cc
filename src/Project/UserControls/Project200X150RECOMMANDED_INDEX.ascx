<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Project200X150RECOMMANDED_INDEX.ascx.cs" Inherits="Project_UserControls_Project200X150RECOMMANDED_INDEX" %>
<div class="project200x150">
  <img src="<%: Project.ImagePath %>" width="200" height="150" alt="" />
  <h3><%: Project.ProjectName %></h3>
  <p><%: Project.Category %> <%: Project.Address %></p>
  <p><%: Project.ProjectDescription %></p>
  <p class="percentage"><%: Project.TotalBackPercentage %>%</p>
</div>
