<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the RSS 2.0 of the MAS, MAS profile and Mendeley services, and the Atom of the Google
     service, into an HTML list of at most $maxresults results. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:atom="http://www.w3.org/2005/Atom">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:param name="maxresults" select="10" />
  <xsl:template match="/">
    <ul class="searchResults">
      <xsl:for-each select="(rss/channel/item | atom:feed/atom:entry)[position() &lt;= $maxresults]">
        <li>
          <a href="{link | atom:link/@href}" target="_blank"><xsl:value-of select="title | atom:title" /></a>
          <!-- A Mendeley item carries its description inside a nested item. -->
          <div><xsl:value-of select="description | item/description | atom:summary" disable-output-escaping="yes" /></div>
        </li>
      </xsl:for-each>
    </ul>
  </xsl:template>
</xsl:stylesheet>
