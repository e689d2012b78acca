<%@ WebService Language="C#" CodeBehind="DBOnlineUpdatesService.asmx.cs" Class="AlbeLor.UpdateService.DBOnlineUpdatesService" %>
