<?xml version="1.0" encoding="windows-1250"?>
<!-- CZ429C_REMOVE_DIFFERENCES: the document without its recorded differences (elements named ...Difference...). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes"/>
  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()"/></xsl:copy>
  </xsl:template>
  <xsl:template match="*[contains(local-name(), 'Difference')]"/>
</xsl:stylesheet>
