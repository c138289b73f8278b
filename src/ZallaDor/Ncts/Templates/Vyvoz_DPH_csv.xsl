<?xml version="1.0" encoding="windows-1250"?>
<!-- Vyvoz_DPH_csv: the VAT overview as CSV: a header line of the field names, then a line per row of the overview. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/*">
    <xsl:variable name="rows" select="*[*]"/>
    <xsl:for-each select="$rows[1]/*[not(*)]">
      <xsl:value-of select="local-name()"/><xsl:if test="position()!=last()">;</xsl:if>
    </xsl:for-each>
    <xsl:text>&#13;&#10;</xsl:text>
    <xsl:for-each select="$rows">
      <xsl:for-each select="*[not(*)]">
        <xsl:value-of select="normalize-space(.)"/><xsl:if test="position()!=last()">;</xsl:if>
      </xsl:for-each>
      <xsl:text>&#13;&#10;</xsl:text>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
