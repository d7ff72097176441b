<?xml version="1.0" encoding="utf-8"?>
<!-- Tax crossborder: the tax offices, the cross-border commuters with their salary figures and the totals. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'TaxCrossborder'"/>
      <xsl:with-param name="salary" select="'TaxCrossborderSalary'"/>
      <xsl:with-param name="total" select="'TaxCrossborderTotal'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
