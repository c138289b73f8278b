<?xml version="1.0" encoding="windows-1250"?>
<!-- E_DEC_INV_CZ014C: the customs message CC014C made from the document; its groups keep the document's names, the
     document's own data (Metadata, UUID, ID) stays out. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes"/>
  <xsl:template match="/*">
    <CC014C>
      <messageSender><xsl:value-of select="Metadata/IdSubjektu"/></messageSender>
      <messageType>CC014C</messageType>
      <xsl:copy-of select="*[not(self::Metadata or self::UUID or self::ID)]"/>
    </CC014C>
  </xsl:template>
</xsl:stylesheet>
