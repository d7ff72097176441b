<?xml version="1.0" encoding="utf-8"?>
<!--
  Common templates of the domain reports. "domain-report" lists one domain of a salary declaration as fo:blocks:
  the report's title, the company, the accounting period, then per institution of the domain the institution, the
  persons with their salary elements of that institution (period and figures) and the institution's totals; a
  declaration without institutions of the domain lists all persons and totals once ($canton, the QST report's
  canton, keeps only that canton's tax office). Elements are matched by local name, so the declaration
  versions sd20130514 and sd20200220 are read alike. Texts come from the report's messages file in $language.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:param name="language" select="'de'"/>
  <xsl:param name="MessageFilePath"/>
  <xsl:param name="report"/>
  <xsl:param name="specimen" select="'false'"/>
  <xsl:param name="canton" select="''"/>
  <xsl:param name="alignment" select="'right'"/>

  <xsl:variable name="messages" select="document($MessageFilePath)/messages"/>

  <xsl:template name="message">
    <xsl:param name="key"/>
    <xsl:variable name="text" select="$messages/message[@key = $key]/*[local-name() = $language]"/>
    <xsl:choose>
      <xsl:when test="$text"><xsl:value-of select="$text"/></xsl:when>
      <xsl:otherwise><xsl:value-of select="$key"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template name="domain-report">
    <xsl:param name="institution"/>
    <xsl:param name="salary"/>
    <xsl:param name="total"/>
    <xsl:param name="persons" select="true()"/>
    <xsl:param name="figures" select="true()"/>
    <xsl:variable name="institutions" select="//*[local-name() = 'Institutions']/*[local-name() = $institution][$canton = '' or *[local-name() = 'CantonID'] = $canton]"/>
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="297mm" page-width="210mm" margin="20mm">
          <fo:region-body/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:flow flow-name="xsl-region-body">
          <xsl:if test="$specimen = 'true'">
            <fo:block>SPECIMEN</fo:block>
          </xsl:if>
          <fo:block font-weight="bold"><xsl:call-template name="message"><xsl:with-param name="key" select="$report"/></xsl:call-template></fo:block>
          <xsl:call-template name="company"/>
          <fo:block>
            <xsl:call-template name="message"><xsl:with-param name="key" select="'Period'"/></xsl:call-template>
            <xsl:text>: </xsl:text>
            <xsl:value-of select="//*[local-name() = 'GeneralSalaryDeclarationDescription']/*[local-name() = 'AccountingPeriod']"/>
          </fo:block>
          <xsl:choose>
            <xsl:when test="$institutions">
              <xsl:for-each select="$institutions">
                <fo:block space-before="12pt">
                  <xsl:call-template name="message"><xsl:with-param name="key" select="'Institution'"/></xsl:call-template>
                  <xsl:text>: </xsl:text>
                  <xsl:value-of select="@institutionID"/>
                </fo:block>
                <xsl:apply-templates select="*" mode="figure"/>
                <xsl:call-template name="persons-and-totals">
                  <xsl:with-param name="ref" select="@institutionID"/>
                  <xsl:with-param name="salary" select="$salary"/>
                  <xsl:with-param name="total" select="$total"/>
                  <xsl:with-param name="persons" select="$persons"/>
                  <xsl:with-param name="figures" select="$figures"/>
                </xsl:call-template>
              </xsl:for-each>
            </xsl:when>
            <xsl:when test="$canton = ''">
              <xsl:call-template name="persons-and-totals">
                <xsl:with-param name="ref" select="''"/>
                <xsl:with-param name="salary" select="$salary"/>
                <xsl:with-param name="total" select="$total"/>
                <xsl:with-param name="persons" select="$persons"/>
                <xsl:with-param name="figures" select="$figures"/>
              </xsl:call-template>
            </xsl:when>
          </xsl:choose>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <xsl:template name="company">
    <xsl:variable name="description" select="//*[local-name() = 'Company']/*[local-name() = 'CompanyDescription']"/>
    <fo:block><xsl:value-of select="$description/*[local-name() = 'Name']/*[local-name() = 'HR-RC-Name']"/></fo:block>
    <xsl:apply-templates select="$description/*[local-name() = 'Address']" mode="address">
      <xsl:with-param name="align" select="'left'"/>
    </xsl:apply-templates>
  </xsl:template>

  <xsl:template match="*" mode="address">
    <xsl:param name="align" select="$alignment"/>
    <fo:block text-align="{$align}">
      <xsl:value-of select="*[local-name() = 'Street']"/>
      <xsl:text>, </xsl:text>
      <xsl:value-of select="*[local-name() = 'ZIP-Code']"/>
      <xsl:text> </xsl:text>
      <xsl:value-of select="*[local-name() = 'City']"/>
    </fo:block>
  </xsl:template>

  <!-- The persons with salary elements of the institution $ref (any, when empty), then its totals. -->
  <xsl:template name="persons-and-totals">
    <xsl:param name="ref"/>
    <xsl:param name="salary"/>
    <xsl:param name="total"/>
    <xsl:param name="persons"/>
    <xsl:param name="figures"/>
    <xsl:if test="$persons">
      <xsl:for-each select="//*[local-name() = 'Staff']/*[local-name() = 'Person'][.//*[local-name() = $salary][$ref = '' or @institutionIDRef = $ref]]">
        <xsl:variable name="particulars" select="*[local-name() = 'Particulars']"/>
        <fo:block space-before="6pt">
          <xsl:value-of select="$particulars/*[local-name() = 'Lastname']"/>
          <xsl:text> </xsl:text>
          <xsl:value-of select="$particulars/*[local-name() = 'Firstname']"/>
          <xsl:text>, </xsl:text>
          <xsl:call-template name="message"><xsl:with-param name="key" select="'SocialInsuranceIdentification'"/></xsl:call-template>
          <xsl:text>: </xsl:text>
          <xsl:value-of select="normalize-space($particulars/*[local-name() = 'SocialInsuranceIdentification'])"/>
          <xsl:text>, </xsl:text>
          <xsl:call-template name="message"><xsl:with-param name="key" select="'DateOfBirth'"/></xsl:call-template>
          <xsl:text>: </xsl:text>
          <xsl:value-of select="$particulars/*[local-name() = 'DateOfBirth']"/>
        </fo:block>
        <xsl:if test="$salary = 'TaxSalary'">
          <xsl:apply-templates select="$particulars/*[local-name() = 'Address']" mode="address"/>
        </xsl:if>
        <xsl:for-each select=".//*[local-name() = $salary][$ref = '' or @institutionIDRef = $ref]">
          <xsl:variable name="period" select="*[local-name() = 'AccountingTime' or local-name() = 'Period' or local-name() = 'FAK-CAF-Period' or local-name() = 'CurrentMonth'][1]"/>
          <fo:block>
            <xsl:call-template name="message"><xsl:with-param name="key" select="'Period'"/></xsl:call-template>
            <xsl:text>: </xsl:text>
            <xsl:apply-templates select="$period" mode="period"/>
          </fo:block>
          <xsl:if test="$figures">
            <xsl:apply-templates select="*[count(. | $period) != count($period)]" mode="figure"/>
          </xsl:if>
        </xsl:for-each>
      </xsl:for-each>
    </xsl:if>
    <xsl:if test="$total != ''">
      <xsl:for-each select="//*[local-name() = $total][$ref = '' or @institutionIDRef = $ref]">
        <fo:block space-before="6pt">
          <xsl:call-template name="message"><xsl:with-param name="key" select="'Total'"/></xsl:call-template>
        </fo:block>
        <xsl:apply-templates select="*" mode="figure"/>
      </xsl:for-each>
    </xsl:if>
  </xsl:template>

  <!-- A period: from - until as attributes or child elements, or the element's text (e.g. CurrentMonth). -->
  <xsl:template match="*" mode="period">
    <xsl:choose>
      <xsl:when test="@from or @until"><xsl:value-of select="concat(@from, ' - ', @until)"/></xsl:when>
      <xsl:when test="*"><xsl:value-of select="concat(*[local-name() = 'from'], ' - ', *[local-name() = 'until'])"/></xsl:when>
      <xsl:otherwise><xsl:value-of select="normalize-space(.)"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- A figure: its name and value; an element with parts gives its name, then each part. -->
  <xsl:template match="*" mode="figure">
    <xsl:choose>
      <xsl:when test="@from or @until">
        <fo:block><xsl:value-of select="local-name()"/>: <xsl:apply-templates select="." mode="period"/></fo:block>
      </xsl:when>
      <xsl:when test="*">
        <fo:block><xsl:value-of select="local-name()"/>:</fo:block>
        <xsl:apply-templates select="*" mode="figure"/>
      </xsl:when>
      <xsl:otherwise>
        <fo:block><xsl:value-of select="local-name()"/>: <xsl:value-of select="normalize-space(.)"/></fo:block>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
