<?xml version="1.0" encoding="utf-8"?>
<!-- FAK/CAF: the family allowance funds and their totals per canton; the detailed report also lists the persons with their contributory salaries and family income supplements. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'FAK-CAF'"/>
      <xsl:with-param name="salary" select="'FAK-CAF-Salary'"/>
      <xsl:with-param name="total" select="'FAK-CAF-Total'"/>
      <xsl:with-param name="persons" select="$report = 'FakDetailedReport'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
