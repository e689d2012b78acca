<%-- Stand-in for the AlbeLor cloud service (clusters) that is not in this repository: see DBCloudService.asmx.cs. --%>
<%@ WebService Language="C#" CodeBehind="DBCloudService.asmx.cs" Class="AlbeLor.CloudService.DBCloudService" %>
