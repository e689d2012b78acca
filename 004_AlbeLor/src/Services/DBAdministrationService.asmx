<%@ WebService Language="C#" CodeBehind="DBAdministrationService.asmx.cs" Class="AlbeLor.Services.DBAdministrationService" %>
