<?xml version="1.0" encoding="utf-8"?>
<!-- KTG/AMC: the daily sickness benefits insurers, the persons with their codes and contributory salaries and the totals. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'KTG-AMC'"/>
      <xsl:with-param name="salary" select="'KTG-AMC-Salary'"/>
      <xsl:with-param name="total" select="'KTG-AMC-Total'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
