-- Generated once from the EF Core model (amadeusContext.Database.GenerateCreateScript()), made idempotent, foreign key constraints left out.
-- Loaded by db/setup.sh.

CREATE TABLE IF NOT EXISTS `Connectionstrategies` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `connectivity` longtext NULL,
    `timeout` int NULL,
    `config_data` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Languages` (
    `language1` varchar(255) NOT NULL,
    PRIMARY KEY (`language1`)
);

CREATE TABLE IF NOT EXISTS `News` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `text` longtext NULL,
    `language` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Organizations` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `organization_id` int NOT NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `pu_name` longtext NULL,
    `code` longtext NULL,
    `remote_host` longtext NULL,
    `type` longtext NULL,
    `branch_number` int NULL,
    `name1` longtext NULL,
    `name2` longtext NULL,
    `street1` longtext NULL,
    `street2` longtext NULL,
    `country` longtext NULL,
    `zip_code` longtext NULL,
    `town` longtext NULL,
    `email` longtext NULL,
    `expire_date` datetime(6) NULL,
    `amadeus_version` longtext NULL,
    `business_date` datetime(6) NULL,
    `zcount` int NULL,
    `closebusiness_active` longtext NULL,
    `online_licence` longtext NULL,
    `ustid` longtext NULL,
    `licence_url` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Peripheralequipmenttypes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `config_data` longtext NULL,
    `pet_category` longtext NULL,
    `category` longtext NULL,
    `swtype` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Permissionsubjects` (
    `id` int NOT NULL AUTO_INCREMENT,
    `name` longtext NULL,
    `classname` longtext NULL,
    `type` int NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Printertypes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `config_data` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Serversettings` (
    `id` varchar(255) NOT NULL,
    `value` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Terminaltypes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `config_data` longtext NULL,
    `category` longtext NULL,
    `is_public` longtext NULL,
    `device` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Globalacfs` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `code` longtext NULL,
    `organization_id` int NOT NULL,
    `online` int NULL,
    `ip_addr` longtext NULL,
    `tan` longtext NULL,
    `pendtan` longtext NULL,
    `maxconn` int NULL,
    `acfipaddress` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Globalusers` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Licencemodules` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `organization_id` int NOT NULL,
    `category` longtext NULL,
    `type` int NOT NULL,
    `serial_number` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Masterdataparameters` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `organization_id` int NOT NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `value` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Organizationassociations` (
    `source_id` int NOT NULL,
    `source_organization_id` int NOT NULL,
    `target_id` int NOT NULL,
    `target_organization_id` int NOT NULL,
    PRIMARY KEY (`source_id`, `source_organization_id`, `target_id`, `target_organization_id`)
);

CREATE TABLE IF NOT EXISTS `Servicepermissionsubjectactions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `permissionsubject_id` int NOT NULL,
    `serviceaction` longtext NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Globalacfconnections` (
    `id` int NOT NULL AUTO_INCREMENT,
    `version` int NULL,
    `globalacf_id` int NOT NULL,
    `organization_id` int NOT NULL,
    `status` longtext NULL,
    `opened` bigint NULL,
    `last_activity` bigint NULL,
    PRIMARY KEY (`id`)
);

CREATE INDEX IF NOT EXISTS `IX_Globalacfconnections_globalacf_id` ON `Globalacfconnections` (`globalacf_id`);

CREATE INDEX IF NOT EXISTS `IX_Globalacfconnections_organization_id` ON `Globalacfconnections` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Globalacfs_organization_id` ON `Globalacfs` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Globalusers_organization_id` ON `Globalusers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Licencemodules_organization_id` ON `Licencemodules` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Masterdataparameters_organization_id` ON `Masterdataparameters` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Organizationassociations_source_organization_id` ON `Organizationassociations` (`source_organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Organizationassociations_target_id` ON `Organizationassociations` (`target_id`);

CREATE INDEX IF NOT EXISTS `IX_Organizationassociations_target_organization_id` ON `Organizationassociations` (`target_organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Servicepermissionsubjectactions_permissionsubject_id` ON `Servicepermissionsubjectactions` (`permissionsubject_id`);
