<?xml version="1.0" encoding="windows-1250"?>
<!-- D_N_ETDU: the customs message D_N_ETDU made from the document: its fields under the message's element. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes"/>
  <xsl:template match="/*">
    <D_N_ETDU>
      <xsl:copy-of select="*[normalize-space(.)!='' and not(self::ID or self::Stav or self::PredchoziStav)]"/>
    </D_N_ETDU>
  </xsl:template>
</xsl:stylesheet>
