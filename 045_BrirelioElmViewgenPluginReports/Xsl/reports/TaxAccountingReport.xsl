<?xml version="1.0" encoding="utf-8"?>
<!-- Tax: the salary certificates, per person the address (on the side $alignment), the period and the figures. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="''"/>
      <xsl:with-param name="salary" select="'TaxSalary'"/>
      <xsl:with-param name="total" select="''"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
