<?xml version="1.0" encoding="utf-8"?>
<!-- Cards: one player card (DBModuleFileDataPlayerCard serialized by DBModuleCardsControl.ExportPlayerAsHtml) as an HTML page.
     Captions come from the program's translations through the DBXsltFunctions extension object. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:db="db-xslt-functions" exclude-result-prefixes="db">
  <xsl:output method="html" encoding="utf-8" indent="yes" />

  <xsl:template name="row">
    <xsl:param name="code" />
    <xsl:param name="value" />
    <xsl:if test="string($value) != ''">
      <tr><th><xsl:value-of select="db:Translate($code)" /></th><td><xsl:value-of select="$value" /></td></tr>
    </xsl:if>
  </xsl:template>

  <xsl:template match="/DBModuleFileDataPlayerCard">
    <html>
      <head><title><xsl:value-of select="@SureName" />&#160;<xsl:value-of select="@FirstName" /></title></head>
      <body>
        <h1><xsl:value-of select="@SureName" />&#160;<xsl:value-of select="@FirstName" /></h1>
        <xsl:if test="Photo/PictureData != ''">
          <img alt="" src="data:image/png;base64,{Photo/PictureData}" />
        </xsl:if>
        <table>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'BirthDate'" /><xsl:with-param name="value" select="db:ParseDate(@BirthDate)" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Street'" /><xsl:with-param name="value" select="concat(Address/@Street, ' ', Address/@HouseNumber)" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'City'" /><xsl:with-param name="value" select="concat(Address/@PostalCode, ' ', Address/@City)" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'CountryDistrict'" /><xsl:with-param name="value" select="Address/@CountryDistrict" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Country'" /><xsl:with-param name="value" select="Address/@Country" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Phone'" /><xsl:with-param name="value" select="PhoneContacts/@CallPhoneNumber" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'MobilePhone'" /><xsl:with-param name="value" select="PhoneContacts/@SmsPhoneNumber" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'ParentPhone'" /><xsl:with-param name="value" select="PhoneContacts/@ParentPhoneNumber" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Email'" /><xsl:with-param name="value" select="ElectronicContacts/@EmailAddress" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Icq'" /><xsl:with-param name="value" select="ElectronicContacts/@Icq" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Skype'" /><xsl:with-param name="value" select="ElectronicContacts/@Skype" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Position'" /><xsl:with-param name="value" select="OtherInfo/@Position" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'JerseyNumber'" /><xsl:with-param name="value" select="OtherInfo/@JerseyNumber" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Height'" /><xsl:with-param name="value" select="OtherInfo/@Height" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Weight'" /><xsl:with-param name="value" select="OtherInfo/@Weight" /></xsl:call-template>
          <xsl:call-template name="row"><xsl:with-param name="code" select="'Note'" /><xsl:with-param name="value" select="OtherInfo/@Note" /></xsl:call-template>
          <xsl:if test="OtherInfo/@Link != ''">
            <tr><th><xsl:value-of select="db:Translate('Link')" /></th><td><a href="{OtherInfo/@Link}"><xsl:value-of select="OtherInfo/@Link" /></a></td></tr>
          </xsl:if>
        </table>
        <xsl:if test="Records/@Text != ''">
          <h2><xsl:value-of select="db:Translate('Records')" /></h2>
          <p><xsl:value-of select="db:ParseNewLines(string(Records/@Text))" disable-output-escaping="yes" /></p>
        </xsl:if>
        <xsl:if test="Performance/Performances/Item/Values/Value">
          <h2><xsl:value-of select="db:Translate('Performance')" /></h2>
          <xsl:for-each select="Performance/Performances/Item[Values/Value]">
            <table>
              <caption><xsl:value-of select="db:PerformanceTitle(@Id)" />&#160;<xsl:value-of select="db:PerformanceUnit(@Id)" /></caption>
              <xsl:for-each select="Values/Value">
                <tr><td><xsl:value-of select="db:ParseDate(@Date)" /></td><td><xsl:value-of select="@Value" /></td></tr>
              </xsl:for-each>
            </table>
          </xsl:for-each>
        </xsl:if>
        <xsl:if test="Files/Files/DBPlayerFile">
          <h2><xsl:value-of select="db:Translate('Files')" /></h2>
          <ul>
            <xsl:for-each select="Files/Files/DBPlayerFile"><li><xsl:value-of select="FileName" /></li></xsl:for-each>
          </ul>
        </xsl:if>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
