<?xml version="1.0" encoding="windows-1250"?>
<!-- E_IMP_DAT_CZ415C: the customs message CC415C made from the document; its groups keep the document's names, the
     document's own data (Metadata, UUID, ID) and the values customs set stay out. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes"/>
  <xsl:template match="/*">
    <CC415C>
      <messageSender><xsl:value-of select="Metadata/IdSubjektu"/></messageSender>
      <messageType>CC415C</messageType>
      <xsl:apply-templates select="*[not(self::Metadata or self::UUID or self::ID)]"/>
    </CC415C>
  </xsl:template>
  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()"/></xsl:copy>
  </xsl:template>
  <!-- the values customs set, which the reply handlers write: the MRN (CZ428C, CZ435C, CZ460C, CZ496C), the dates and
       decisions of acceptance, release, registration, amendment, invalidation and rejection (CZ404C, CZ410C, CZ417C,
       CZ426C, CZ435C, CZ451C, CZ456C, CZ490C, CZ496C), the notices and requests (CZ438C, CZ460C, CZ470C), the payment,
       bank contact, control results and each item's duties and taxes (CZ429C, CZ451C, CZ488C) -->
  <xsl:template match="ImportOperation/*[self::MRN or self::replacementMRN or self::amendmentDateAndTime
    or self::amendmentAcceptanceDateAndTime or self::declarationAcceptanceDate or self::releaseDate or self::dischargeDate
    or self::amendmentNotification or self::invalidationDecisionDateAndTime or self::invalidationRequestDateAndTime
    or self::invalidationInitiatedByCustoms or self::invalidationJustification or self::amendmentType
    or self::amendmentNotificationDateAndTime or self::declarationRegistrationDateAndTime
    or self::presentationNotificationDueDate or self::description or self::registrationDateTime
    or self::processingDateTime or self::rejectionDateTime or self::rejectionReason or self::decisionDate
    or self::decisionReason or self::businessRejectionType or self::rejectionDateAndTime or self::rejectionCode
    or self::notificationDate or self::notificationType or self::anticipatedControlDate or self::text
    or self::administrativeNumber] | Payment | BankContact | Differences | RequestedDocuments | ControlResult
    | ControlResults | ReminderDetails | TypeOfControls | DutiesAndTaxes"/>
</xsl:stylesheet>
