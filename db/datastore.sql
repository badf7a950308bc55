-- Generated once from the EF Core model (datastoreContext.Database.GenerateCreateScript()), made idempotent.
-- Loaded by db/setup.sh.

CREATE TABLE IF NOT EXISTS `aktions` (
    `aktionid` int(11) NOT NULL AUTO_INCREMENT,
    `aktion_name` varchar(100) NOT NULL,
    `aktion_von` varchar(5) NOT NULL,
    `aktion_bis` varchar(5) NOT NULL,
    `aktion_mecs` text NOT NULL,
    PRIMARY KEY (`aktionid`)
);

CREATE TABLE IF NOT EXISTS `allow_labels` (
    `allowid` int(11) NOT NULL AUTO_INCREMENT,
    `allowlabel` varchar(100) NOT NULL,
    PRIMARY KEY (`allowid`)
);

CREATE TABLE IF NOT EXISTS `allowings` (
    `groupid` int(11) NOT NULL AUTO_INCREMENT,
    `allowing` int(11) NOT NULL,
    PRIMARY KEY (`groupid`, `allowing`)
);

CREATE TABLE IF NOT EXISTS `country_de` (
    `ID` int(11) NOT NULL AUTO_INCREMENT,
    `continent` enum('Antarktika','Australien','Afrika','Nordamerika','Südamerika','Europa','Asien') NOT NULL,
    `name` varchar(200) NOT NULL,
    `intName` varchar(200) NOT NULL,
    `capital` varchar(200) NOT NULL,
    `ISO-2` varchar(2) NOT NULL,
    `ISO-3` varchar(3) NOT NULL,
    `IOC` varchar(3) NOT NULL,
    `domain` varchar(6) NOT NULL,
    `currency` varchar(5) NOT NULL,
    `phone` varchar(10) NOT NULL,
    `arbeitserlaubnis` tinyint NOT NULL DEFAULT '1',
    `aufenthaltserlaubnis` tinyint NOT NULL DEFAULT '1',
    `datev` int(11) NOT NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `device_profiles` (
    `id` bigint(20) NOT NULL AUTO_INCREMENT,
    `device_type` int(11) NOT NULL,
    `name` varchar(64) NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `general_log` (
    `logid` int(11) NOT NULL AUTO_INCREMENT,
    `logtime` int(11) NOT NULL,
    `logflag` varchar(50) NOT NULL,
    `logtext` varchar(250) NOT NULL,
    `logsuccess` tinyint NOT NULL,
    PRIMARY KEY (`logid`)
);

CREATE TABLE IF NOT EXISTS `general_params` (
    `paramflag` varchar(50) NOT NULL,
    `paramwert` varchar(100) NOT NULL,
    PRIMARY KEY (`paramflag`)
);

CREATE TABLE IF NOT EXISTS `monitor_monitors` (
    `monitorid` int(11) NOT NULL AUTO_INCREMENT,
    `monitorname` varchar(50) NOT NULL,
    `monitorsno` int(11) NOT NULL,
    `monitorhaupt` tinyint NOT NULL,
    `monitorip` varchar(15) NOT NULL,
    `monitorlastrefresh` int(11) NOT NULL,
    `monitorsorting` varchar(15) NOT NULL,
    `monitorgruppe` varchar(50) NOT NULL,
    `monitorworkflow` tinyint NOT NULL,
    `monitorshowupto` int(11) NOT NULL,
    `monitorprintat` int(11) NOT NULL,
    `monitorshowname` varchar(30) NOT NULL,
    `monitorshowsidebar` tinyint NOT NULL,
    `monitorshowtender` tinyint NOT NULL,
    PRIMARY KEY (`monitorid`)
);

CREATE TABLE IF NOT EXISTS `monitor_ranks` (
    `artnr` int(11) NOT NULL,
    `zone` varchar(20) NOT NULL,
    `rank` int(11) NOT NULL,
    PRIMARY KEY (`artnr`, `zone`)
);

CREATE TABLE IF NOT EXISTS `monitor_states` (
    `statename` varchar(50) NOT NULL,
    `statenumber` int(11) NOT NULL,
    `statepic` varchar(50) NOT NULL,
    `workflow_to` varchar(100) NOT NULL,
    `statepic_schank` varchar(50) NOT NULL,
    `workflow_to_schank` varchar(100) NOT NULL,
    PRIMARY KEY (`statename`)
);

CREATE TABLE IF NOT EXISTS `monitor_timings` (
    `tablenumber` int(11) NOT NULL AUTO_INCREMENT,
    `businessdate` int(11) NOT NULL,
    `tabledataid` int(11) NOT NULL,
    `articlenumber` int(11) NOT NULL,
    `articlename` varchar(150) NOT NULL,
    `prezone` int(11) NOT NULL,
    `inzone` int(11) NOT NULL,
    `calledzone` int(11) NOT NULL,
    `workzone` int(11) NOT NULL,
    `servzone` int(11) NOT NULL,
    `outzone` int(11) NOT NULL,
    `boniert` int(11) NOT NULL,
    PRIMARY KEY (`tablenumber`, `businessdate`, `tabledataid`)
);

CREATE TABLE IF NOT EXISTS `report_journal_favs` (
    `fav_id` int(11) NOT NULL AUTO_INCREMENT,
    `fav_von` int(11) NOT NULL,
    `fav_bis` int(11) NOT NULL,
    `fav_kind` varchar(100) NOT NULL,
    `fav_interval` int(11) NOT NULL,
    `fav_reltime` varchar(30) NOT NULL,
    `fav_filterart` varchar(50) NOT NULL,
    `fav_filterkellner` varchar(50) NOT NULL,
    `fav_filtertisch` varchar(50) NOT NULL,
    `fav_filtertime` varchar(50) NOT NULL,
    `fav_sortby` varchar(50) NOT NULL,
    `fav_filterfs` varchar(50) NOT NULL,
    `fav_filterweekday` varchar(50) NOT NULL,
    `fav_filterbetriebsstelle` varchar(50) NOT NULL,
    `fav_filterverkaufsstelle` varchar(50) NOT NULL,
    `fav_name` varchar(100) NOT NULL,
    PRIMARY KEY (`fav_id`)
);

CREATE TABLE IF NOT EXISTS `reports` (
    `reportid` int(11) NOT NULL AUTO_INCREMENT,
    `report_name` varchar(100) NOT NULL,
    `report_daily` varchar(5) NOT NULL,
    `report_erweitert` int(11) NOT NULL,
    PRIMARY KEY (`reportid`)
);

CREATE TABLE IF NOT EXISTS `session_handler_table` (
    `id` varchar(255) NOT NULL,
    `data` mediumtext NOT NULL,
    `timestamp` int(11) NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `subblist` (
    `cEpan` varchar(29) NOT NULL DEFAULT '',
    `sStatus` int(6) NULL,
    `tCreateTime` datetime NULL,
    `sChangeFlag` int(6) NULL,
    PRIMARY KEY (`cEpan`)
);

CREATE TABLE IF NOT EXISTS `subvkb` (
    `tSalesTime` datetime NOT NULL DEFAULT '0000-00-00 00:00:00',
    `cDeviceNo` varchar(20) NOT NULL DEFAULT '',
    `cCashierNo` varchar(20) NOT NULL DEFAULT '',
    `cReceiptNo` varchar(20) NOT NULL DEFAULT '',
    `iBlockPos` int(6) NOT NULL DEFAULT '0',
    `sArtClassID` int(6) NULL,
    `lArtId` int(11) NULL,
    `lArtText` varchar(18) NULL,
    `cVatType` varchar(1) NULL,
    `lQuantity` int(11) NULL,
    `lSinglePrice` int(11) NULL,
    `lTotalPrice` int(11) NULL,
    `cEPAN` varchar(29) NULL,
    `cAddReceiptText` varchar(250) NULL,
    `lCustomerID` int(11) NULL,
    `sImportFlag` int(6) NULL,
    PRIMARY KEY (`tSalesTime`, `cDeviceNo`, `cCashierNo`, `cReceiptNo`, `iBlockPos`)
);

CREATE TABLE IF NOT EXISTS `zusatzverkauf` (
    `meccodeid` int(11) NOT NULL AUTO_INCREMENT,
    `hauptgericht` tinyint NOT NULL,
    `zusatz` tinyint NOT NULL,
    `dessert` tinyint NOT NULL,
    `coffee` tinyint NOT NULL,
    PRIMARY KEY (`meccodeid`)
);

CREATE TABLE IF NOT EXISTS `device_profile_options` (
    `id` bigint(20) NOT NULL AUTO_INCREMENT,
    `device_profile_id` bigint(20) NOT NULL,
    `name` varchar(64) NOT NULL,
    `value` text NOT NULL,
    PRIMARY KEY (`id`),
    CONSTRAINT `FK_DeviceProfileOptions_DeviceProfiles` FOREIGN KEY (`device_profile_id`) REFERENCES `device_profiles` (`id`) ON DELETE CASCADE
);

CREATE INDEX IF NOT EXISTS `Capital` ON `country_de` (`capital`);

CREATE INDEX IF NOT EXISTS `Domain` ON `country_de` (`domain`);

CREATE INDEX IF NOT EXISTS `ISO-2` ON `country_de` (`ISO-2`);

CREATE INDEX IF NOT EXISTS `ISO-3` ON `country_de` (`ISO-3`);

CREATE UNIQUE INDEX IF NOT EXISTS `Name` ON `country_de` (`name`);

CREATE INDEX IF NOT EXISTS `FK_DeviceProfileOptions_DeviceProfiles` ON `device_profile_options` (`device_profile_id`);

CREATE UNIQUE INDEX IF NOT EXISTS `rep` ON `reports` (`report_name`);

-- The DTOs' SQL (ImportJsonData) names these tables without underscores.
CREATE OR REPLACE VIEW GeneralParams AS SELECT * FROM general_params;
CREATE OR REPLACE VIEW MonitorMonitors AS SELECT * FROM monitor_monitors;
CREATE OR REPLACE VIEW MonitorStates AS SELECT * FROM monitor_states;
CREATE OR REPLACE VIEW ReportJournalFavs AS SELECT * FROM report_journal_favs;
