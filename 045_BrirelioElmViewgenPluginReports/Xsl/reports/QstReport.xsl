<?xml version="1.0" encoding="utf-8"?>
<!-- Tax at source (QST): the tax office of the canton $canton (all, when empty), the persons with their monthly taxable earnings and tax and the totals. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Include AllCommon.xsl"/>

  <xsl:template match="/">
    <xsl:call-template name="domain-report">
      <xsl:with-param name="institution" select="'TaxAtSource'"/>
      <xsl:with-param name="salary" select="'TaxAtSourceSalary'"/>
      <xsl:with-param name="total" select="'TaxAtSourceTotal'"/>
    </xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
