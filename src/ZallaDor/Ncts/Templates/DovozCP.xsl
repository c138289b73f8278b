<?xml version="1.0" encoding="windows-1250"?>
<!-- DovozCP: the document as a readable HTML page (a heading per group, a row per field). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/">
    <html>
      <head><title>Dovoz - celní prohlášení</title>
        <style>body{font-family:sans-serif;font-size:10pt} table{border-collapse:collapse} td{border:1px solid #ccc;padding:2px 6px} h2,h3{margin:8px 0 2px}</style>
      </head>
      <body>
        <h2>Dovoz - celní prohlášení</h2>
        <xsl:if test="*/@*">
          <table>
            <xsl:for-each select="*/@*">
              <tr><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
            </xsl:for-each>
          </table>
        </xsl:if>
        <xsl:apply-templates select="*"/>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <xsl:if test="*[not(*)][normalize-space(.)!='']">
      <table>
        <xsl:for-each select="*[not(*)][normalize-space(.)!='']">
          <tr><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:for-each select="*[*]">
      <h3><xsl:value-of select="local-name()"/></h3>
      <xsl:apply-templates select="."/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
