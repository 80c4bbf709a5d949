<?xml version="1.0" encoding="utf-8"?>
<!-- The Business Continuity Plan as a WordprocessingML (Word 2003 XML) document: each chapter's
     entered values and list rows under the page titles, with a table of contents. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml" xmlns:v="urn:schemas-microsoft-com:vml">
  <xsl:output method="xml" standalone="yes"/>

  <xsl:template match="/BCP">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:styles>
        <w:style w:type="paragraph" w:default="on" w:styleId="Normal"><w:name w:val="Normal"/><w:rPr><w:rFonts w:ascii="Arial" w:h-ansi="Arial"/><w:sz w:val="22"/></w:rPr></w:style>
        <w:style w:type="paragraph" w:styleId="Title"><w:name w:val="Title"/><w:pPr><w:jc w:val="center"/></w:pPr><w:rPr><w:b/><w:sz w:val="36"/></w:rPr></w:style>
        <w:style w:type="paragraph" w:styleId="Heading1"><w:name w:val="heading 1"/><w:pPr><w:outlineLvl w:val="0"/></w:pPr><w:rPr><w:b/><w:sz w:val="28"/></w:rPr></w:style>
        <w:style w:type="paragraph" w:styleId="Heading2"><w:name w:val="heading 2"/><w:pPr><w:outlineLvl w:val="1"/></w:pPr><w:rPr><w:b/><w:sz w:val="24"/></w:rPr></w:style>
        <w:style w:type="paragraph" w:styleId="Heading3"><w:name w:val="heading 3"/><w:pPr><w:outlineLvl w:val="2"/></w:pPr><w:rPr><w:b/><w:i/></w:rPr></w:style>
        <w:style w:type="table" w:styleId="TableGrid"><w:name w:val="Table Grid"/><w:tblPr><w:tblBorders><w:top w:val="single" w:sz="4"/><w:left w:val="single" w:sz="4"/><w:bottom w:val="single" w:sz="4"/><w:right w:val="single" w:sz="4"/><w:insideH w:val="single" w:sz="4"/><w:insideV w:val="single" w:sz="4"/></w:tblBorders></w:tblPr></w:style>
      </w:styles>
      <w:body>
        <xsl:call-template name="p"><xsl:with-param name="style">Title</xsl:with-param><xsl:with-param name="text">BUSINESS CONTINUITY PLAN</xsl:with-param></xsl:call-template>
        <xsl:call-template name="p"><xsl:with-param name="style">Title</xsl:with-param><xsl:with-param name="text" select="CompanyName"/></xsl:call-template>
        <xsl:call-template name="p"><xsl:with-param name="style">Title</xsl:with-param><xsl:with-param name="text" select="PlanDate"/></xsl:call-template>
        <w:p><w:fldSimple w:instr=" TOC \o &quot;1-3&quot; \h \z "><w:r><w:t>Table of contents: update this field to list the sections of the plan.</w:t></w:r></w:fldSimple></w:p>

        <xsl:call-template name="h1"><xsl:with-param name="text">Preliminary</xsl:with-param></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">Version History</xsl:with-param><xsl:with-param name="content" select="VersionHistory"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">Confidentiality Statement</xsl:with-param><xsl:with-param name="content" select="ConfidentialityClause | ConfidentialityFooter"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">Business Continuity Plan Distribution/Update List</xsl:with-param><xsl:with-param name="content" select="DistList"/></xsl:call-template>

        <xsl:call-template name="h1"><xsl:with-param name="text">Chapter 1 - Overview and General Information</xsl:with-param></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.1 Overview</xsl:with-param><xsl:with-param name="content" select="PlanOverview"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.2 Scope</xsl:with-param><xsl:with-param name="content" select="Scope"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.3 Business Continuity Program Policy</xsl:with-param><xsl:with-param name="content" select="Policy"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.4 Planning Assumptions</xsl:with-param><xsl:with-param name="content" select="PlanningAssumptions"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.5 Objectives</xsl:with-param><xsl:with-param name="content" select="Objective"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.6 Risk Assessments</xsl:with-param><xsl:with-param name="content" select="RiskAssessment"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.7 Business Impact Analysis Summary</xsl:with-param><xsl:with-param name="content" select="BIAProcess | BIASummary"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.8 Business Continuity Strategy</xsl:with-param><xsl:with-param name="content" select="BusinessContinuityStrategy"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.9 Emergency Operations Center (EOC) Locations/Contacts</xsl:with-param><xsl:with-param name="content" select="EOC"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">1.10 Alternate Site Locations And Contacts</xsl:with-param><xsl:with-param name="content" select="AlternateSite | OffSiteStorage"/></xsl:call-template>
        <xsl:call-template name="h2"><xsl:with-param name="text">1.11 Organization Chart</xsl:with-param></xsl:call-template>
        <xsl:apply-templates select="CompanyOrganizationChart" mode="picture"/>
        <xsl:call-template name="h2"><xsl:with-param name="text">1.12 Team Descriptions And Organization Chart</xsl:with-param></xsl:call-template>
        <xsl:apply-templates select="BCOrganizationChart" mode="picture"/>
        <xsl:call-template name="section"><xsl:with-param name="title">1.13 Emergency Response Plan Summary</xsl:with-param><xsl:with-param name="content" select="ERPSummary"/></xsl:call-template>

        <xsl:call-template name="h1"><xsl:with-param name="text">Chapter 2 - Critical Business Information</xsl:with-param></xsl:call-template>
        <xsl:call-template name="h2"><xsl:with-param name="text">2.0 Critical Business Information</xsl:with-param></xsl:call-template>
        <xsl:for-each select="TeamLists/Team[Use = 'True']">
          <xsl:call-template name="p"><xsl:with-param name="text" select="TeamName"/></xsl:call-template>
        </xsl:for-each>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.1 Team Call List</xsl:with-param><xsl:with-param name="lists"> CallList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.2 Team Task List</xsl:with-param><xsl:with-param name="lists"> TaskList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.3 Team Action Plan</xsl:with-param><xsl:with-param name="lists"> Members Responsibilities TasksPrimaryFacility TasksAlternateSite </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.4 Team Customer List</xsl:with-param><xsl:with-param name="lists"> CustomerList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.5 Team Critical Equipment List</xsl:with-param><xsl:with-param name="lists"> MissionCriticalEquipmentList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.6 Team Software List</xsl:with-param><xsl:with-param name="lists"> SoftwareList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.7 Team Supplies List</xsl:with-param><xsl:with-param name="lists"> SuppliesList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.8 Team Telecommunications List</xsl:with-param><xsl:with-param name="lists"> TelecommunicationsList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.9 Team Vendor List</xsl:with-param><xsl:with-param name="lists"> VendorList </xsl:with-param></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">2.10 Team Vital Records List</xsl:with-param><xsl:with-param name="lists"> VitalRecordsList </xsl:with-param></xsl:call-template>

        <xsl:call-template name="h1"><xsl:with-param name="text">Chapter 3 - Plan Administration And Maintenance</xsl:with-param></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.0 Plan Administration And Maintenance</xsl:with-param><xsl:with-param name="content" select="BCPPlanningTeamGuidance | BCPTeam"/></xsl:call-template>
        <xsl:call-template name="teams"><xsl:with-param name="title">3.1 Functional Teams and Responsibilities</xsl:with-param><xsl:with-param name="lists"> FunctionalTeamPreResponsibilities FunctionalTeamPostResponsibilities </xsl:with-param></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.2 Business Continuity Plan Administration</xsl:with-param><xsl:with-param name="content" select="BCPAdministration"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.3 BCP Awareness and Training</xsl:with-param><xsl:with-param name="content" select="Awareness"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.4 Exercising (Testing) the BCP</xsl:with-param><xsl:with-param name="content" select="ExercisesYearly | Exercising"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.5 Business Continuity Plan Maintenance</xsl:with-param><xsl:with-param name="content" select="Maintenance"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">3.6 Business Continuity Plan Approvals</xsl:with-param><xsl:with-param name="content" select="SignatorsTitle | SignatorRevision | SignatorsName | SignatorsDate"/></xsl:call-template>

        <xsl:call-template name="h1"><xsl:with-param name="text">Chapter 4 - Exercise Plans and After-Action Reports</xsl:with-param></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">4.2 Exercise Objectives</xsl:with-param><xsl:with-param name="content" select="ExerciseObjectives"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">4.4 Exercise Evaluation</xsl:with-param><xsl:with-param name="content" select="ExecutiveSummary | Purpose | Concept | Objectives | DataCollection | AnalysisEvaluation | ActivitySummary | Outcomes | RecommendedActions | Participants"/></xsl:call-template>
        <xsl:call-template name="section"><xsl:with-param name="title">4.5 Exercise Reports</xsl:with-param><xsl:with-param name="content" select="ExerciseReports"/></xsl:call-template>
        <w:sectPr><w:ftr w:type="odd"><w:p><w:r><w:t><xsl:value-of select="ConfidentialityFooter"/></w:t></w:r></w:p></w:ftr></w:sectPr>
      </w:body>
    </w:wordDocument>
  </xsl:template>

  <xsl:template name="p">
    <xsl:param name="text"/>
    <xsl:param name="style"/>
    <w:p>
      <xsl:if test="$style"><w:pPr><w:pStyle w:val="{$style}"/></w:pPr></xsl:if>
      <w:r><w:t><xsl:value-of select="$text"/></w:t></w:r>
    </w:p>
  </xsl:template>

  <xsl:template name="h1">
    <xsl:param name="text"/>
    <xsl:call-template name="p"><xsl:with-param name="style">Heading1</xsl:with-param><xsl:with-param name="text" select="$text"/></xsl:call-template>
  </xsl:template>

  <xsl:template name="h2">
    <xsl:param name="text"/>
    <xsl:call-template name="p"><xsl:with-param name="style">Heading2</xsl:with-param><xsl:with-param name="text" select="$text"/></xsl:call-template>
  </xsl:template>

  <xsl:template name="section">
    <xsl:param name="title"/>
    <xsl:param name="content"/>
    <xsl:call-template name="h2"><xsl:with-param name="text" select="$title"/></xsl:call-template>
    <xsl:apply-templates select="$content"/>
  </xsl:template>

  <!-- A section with one page per team in use: each team's lists under its name. -->
  <xsl:template name="teams">
    <xsl:param name="title"/>
    <xsl:param name="lists"/>
    <xsl:call-template name="h2"><xsl:with-param name="text" select="$title"/></xsl:call-template>
    <xsl:for-each select="TeamLists/Team[Use = 'True']">
      <xsl:call-template name="p"><xsl:with-param name="style">Heading3</xsl:with-param><xsl:with-param name="text" select="TeamName"/></xsl:call-template>
      <xsl:apply-templates select="*[contains($lists, concat(' ', local-name(), ' '))]"/>
    </xsl:for-each>
  </xsl:template>

  <!-- A text answer is a paragraph; a list is a table with a row per item. -->
  <xsl:template match="*">
    <xsl:choose>
      <xsl:when test="*">
        <w:tbl>
          <w:tblPr><w:tblStyle w:val="TableGrid"/><w:tblW w:w="0" w:type="auto"/></w:tblPr>
          <xsl:for-each select="*">
            <w:tr>
              <xsl:for-each select="self::*[not(*)] | *">
                <w:tc><w:p><w:r><w:t><xsl:value-of select="."/></w:t></w:r></w:p></w:tc>
              </xsl:for-each>
            </w:tr>
          </xsl:for-each>
        </w:tbl>
      </xsl:when>
      <xsl:otherwise>
        <xsl:call-template name="p"><xsl:with-param name="text" select="normalize-space(.)"/></xsl:call-template>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- An organization chart is stored as a base64 JPEG picture. -->
  <xsl:template match="*" mode="picture">
    <xsl:if test="normalize-space(.)">
      <w:p><w:r><w:pict>
        <w:binData w:name="wordml://{local-name()}.jpg"><xsl:value-of select="normalize-space(.)"/></w:binData>
        <v:shape style="width:450pt;height:300pt"><v:imagedata src="wordml://{local-name()}.jpg"/></v:shape>
      </w:pict></w:r></w:p>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
