<%@ Page Language="C#" Inherits="Day17___DataSet_to_XML.Default" %>
<form id="form1" runat="server"></form>
