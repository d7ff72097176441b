<?xml version="1.0" encoding="utf-8"?>
<!-- UVG/LAA: the accident insurers, the persons with their codes and salaries and the totals. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'UVG-LAA'"/>
      <xsl:with-param name="salary" select="'UVG-LAA-Salary'"/>
      <xsl:with-param name="total" select="'UVG-LAA-Total'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
