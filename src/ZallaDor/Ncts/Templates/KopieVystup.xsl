<?xml version="1.0" encoding="windows-1250"?>
<!-- KopieVystup: a new document copied from this one: every field but the identity and the state of the original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes"/>
  <xsl:template match="/*">
    <root>
      <xsl:copy-of select="*[not(self::ID or self::Id or self::Stav or self::PredchoziStav)]"/>
    </root>
  </xsl:template>
</xsl:stylesheet>
