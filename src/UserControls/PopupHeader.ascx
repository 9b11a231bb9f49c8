<%@ Control Language="C#" Inherits="UserControls_PopupHeader" %>
<div class="PopupHeader">Trade Book</div>
