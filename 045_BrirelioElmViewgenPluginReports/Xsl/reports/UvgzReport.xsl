<?xml version="1.0" encoding="utf-8"?>
<!-- UVGZ/LAAC: the supplementary accident insurers, the persons with their codes and salaries and the totals. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'UVGZ-LAAC'"/>
      <xsl:with-param name="salary" select="'UVGZ-LAAC-Salary'"/>
      <xsl:with-param name="total" select="'UVGZ-LAAC-Total'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
