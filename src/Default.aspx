<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="_Default" %>
<%@ Register TagPrefix="uc" TagName="ProjectTitle" Src="~/Project/UserControls/ProjectTitle.ascx" %>
<%@ Register TagPrefix="uc" TagName="HotIndex" Src="~/Project/UserControls/Project200X150HOT_INDEX.ascx" %>
<%@ Register TagPrefix="uc" TagName="HotDiscover" Src="~/Project/UserControls/Project200X150HOT_DISCOVER.ascx" %>
<%@ Register TagPrefix="uc" TagName="RecommandedIndex" Src="~/Project/UserControls/Project200X150RECOMMANDED_INDEX.ascx" %>
<%@ Register TagPrefix="uc" TagName="RecommandedDiscover" Src="~/Project/UserControls/Project200X150RECOMMANDED_DISCOVER.ascx" %>
<%@ Register TagPrefix="uc" TagName="SucceedIndex" Src="~/Project/UserControls/Project200X150SUCCEED_INDEX.ascx" %>
<%@ Register TagPrefix="uc" TagName="SucceedDiscover" Src="~/Project/UserControls/Project200X150SUCCEED_DISCOVER.ascx" %>
<%@ Register TagPrefix="uc" TagName="ProjectItem280X210" Src="~/Project/UserControls/ProjectItem280X210.ascx" %>
<%@ Register TagPrefix="uc" TagName="UpdateItem" Src="~/Project/UserControls/UpdateItem.ascx" %>
<%@ Register TagPrefix="uc" TagName="CommentList" Src="~/Project/UserControls/CommentList.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Project</title></head>
<body>
<form runat="server">
  <uc:ProjectTitle ID="projectTitle" runat="server" />
  <uc:HotIndex ID="hotIndex" runat="server" />
  <uc:HotDiscover ID="hotDiscover" runat="server" />
  <uc:RecommandedIndex ID="recommandedIndex" runat="server" />
  <uc:RecommandedDiscover ID="recommandedDiscover" runat="server" />
  <uc:SucceedIndex ID="succeedIndex" runat="server" />
  <uc:SucceedDiscover ID="succeedDiscover" runat="server" />
  <uc:ProjectItem280X210 ID="projectItem" runat="server" />
  <asp:Repeater ID="repeaterUpdates" runat="server"><ItemTemplate>
    <uc:UpdateItem runat="server" UpdateView="<%# Container.DataItem %>" />
  </ItemTemplate></asp:Repeater>
  <uc:CommentList ID="commentList" runat="server" />
</form>
</body>
</html>
