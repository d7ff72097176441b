<?xml version="1.0" encoding="utf-8"?>
<!-- AHV/AVS: the compensation offices, the persons with their AHV and ALV incomes and the totals; the proof of insurance lists the persons and their periods only. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'AHV-AVS'"/>
      <xsl:with-param name="salary" select="'AHV-AVS-Salary'"/>
      <xsl:with-param name="total" select="'AHV-AVS-Total'"/>
      <xsl:with-param name="figures" select="$report != 'AhvProofOfInsuranceReport'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
