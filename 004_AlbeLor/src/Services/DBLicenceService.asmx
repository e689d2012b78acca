<%@ WebService Language="C#" CodeBehind="DBLicenceService.asmx.cs" Class="AlbeLor.Services.DBLicenceService" %>
