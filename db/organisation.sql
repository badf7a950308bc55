-- Generated once from the EF Core model (syrotec_xxx_context.Database.GenerateCreateScript()), made idempotent, foreign key constraints left out.
-- Loaded by db/setup.sh.

CREATE TABLE IF NOT EXISTS `Amadeusgroups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Organizations` (
    `id` int NOT NULL AUTO_INCREMENT,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Recurrences` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `startdate` datetime(6) NULL,
    `enddate` datetime(6) NULL,
    `numberofoccurrences` int NULL,
    `forever` tinyint NULL,
    `specification` longtext NULL,
    `recurrencytype` longtext NULL,
    `exception` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tsedevices` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `tse_type` longtext NULL,
    `serialnumber` longtext NULL,
    `signature_algorithm` longtext NULL,
    `log_time_format` longtext NULL,
    `certificate` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Acfinstances` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `root` longtext NULL,
    `global_acf` int NULL,
    `parent_acf` int NULL,
    `infrastructure_config` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Cancellationreasons` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Changejournallogs` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `timestamp` datetime(6) NOT NULL,
    `user` longtext NULL,
    `action` longtext NULL,
    `tablename` longtext NULL,
    `name` longtext NULL,
    `number` int NOT NULL,
    `field` longtext NULL,
    `oldvalue` longtext NULL,
    `newvalue` longtext NULL,
    `sitename` longtext NULL,
    `menucardname` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Deviceproperties` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `device_id` int NOT NULL,
    `device_class` longtext NULL,
    `name` longtext NULL,
    `value` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documenttemplates` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `page_width` int NOT NULL,
    `page_height` int NOT NULL,
    `margin_top` int NOT NULL,
    `margin_right` int NOT NULL,
    `margin_bottom` int NOT NULL,
    `margin_left` int NOT NULL,
    `print_first_page_header` longtext NULL,
    `print_last_page_footer` longtext NULL,
    `parameters` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Emailaddresses` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `confirmed` longtext NULL,
    `email` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Financecategories` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `cattype` longtext NULL,
    `fixed_number` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Financialserviceproviders` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `type` longtext NULL,
    `params` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Floatingguestchecknumbers` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Grosscategories` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Groups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Inhousecardgroups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Juristicpersonroles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Juristicpersons` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `sourcenumber` int NULL,
    `companyname` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Macros` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `macro1` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Meccodegroups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `visible` longtext NULL,
    `colour` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Menucards` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `is_bankett` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Menucards_Sites` (
    `menucard_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `site_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`menucard_id`, `organization1_id`, `site_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Naturalpersonroles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Naturalpersons` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `first_name` longtext NULL,
    `middle_name` longtext NULL,
    `last_name` longtext NULL,
    `sourcenumber` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Persistentmaps` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `map` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Plulists` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Postaladdress` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `confirmed` longtext NULL,
    `street` longtext NULL,
    `streetnumber` longtext NULL,
    `street2` longtext NULL,
    `street3` longtext NULL,
    `zipcode` longtext NULL,
    `city` longtext NULL,
    `state` longtext NULL,
    `country` longtext NULL,
    `telephone` longtext NULL,
    `mobile` longtext NULL,
    `fax` longtext NULL,
    `email` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Pushmessages` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `action` longtext NULL,
    `subject` longtext NULL,
    `object` longtext NULL,
    `params` longtext NULL,
    `global_acf` int NOT NULL,
    `pushdatetime` bigint NOT NULL,
    `message_id` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Reservations` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `code` longtext NULL,
    `nbr_adults` int NULL,
    `nbr_kids` int NULL,
    `nbr_infants` int NULL,
    `start` datetime(6) NOT NULL,
    `end` datetime(6) NOT NULL,
    `customer_id` int NOT NULL,
    `ressource_code` longtext NULL,
    `reservation_status` longtext NULL,
    `reservation_type` longtext NULL,
    `table_number` longtext NULL,
    `debitor_text` longtext NULL,
    `source_system` longtext NULL,
    `source_id` int NOT NULL,
    `comment` longtext NULL,
    `table_id` int NULL,
    `device_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Sections` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `fields` longtext NULL,
    `document_type` longtext NULL,
    `section_generator_name` longtext NULL,
    `is_page_break_allowed` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Sortorders` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `manual_printing` longtext NULL,
    `code` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticlegroups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticleunits` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `measure` bigint NOT NULL,
    `unit` longtext NULL,
    `package` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tagcategories` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Triggers` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `trigger_type` longtext NULL,
    `trigger_time` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Vats` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `factor` bigint NOT NULL,
    `label` longtext NULL,
    `description1` longtext NULL,
    `description2` longtext NULL,
    `description3` longtext NULL,
    `description4` longtext NULL,
    `description5` longtext NULL,
    `vat_rate_type` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Virtualdocuments` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `is_active` longtext NULL,
    `image` longtext NULL,
    `document_type` longtext NULL,
    `mapping_location` longtext NULL,
    `params` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterroles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `parameters` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterteamroles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterteams` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tsebackuplogs` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `zcount` int NOT NULL,
    `tse_device_id` bigint NOT NULL,
    `tse_log_id` int NOT NULL,
    `tse_type` int NOT NULL,
    `tse_sigcounter` bigint NOT NULL,
    `tse_tx_number` bigint NULL,
    `tse_log` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tsetransactions` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `zcount` int NOT NULL,
    `tse_device_id` bigint NOT NULL,
    `tableheader_id` bigint NOT NULL,
    `event_number` int NULL,
    `tx_number` bigint NOT NULL,
    `start_sigcounter` bigint NOT NULL,
    `end_sigcounter` bigint NULL,
    `start_log` bigint NOT NULL,
    `end_log` bigint NULL,
    `start_signature` longtext NULL,
    `end_signature` longtext NULL,
    `process_data` longtext NULL,
    `qr_code` longtext NULL,
    `client_id` longtext NULL,
    `process_type` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Peripheralequipmentdevices` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `online` int NULL,
    `infrastructure_config` longtext NULL,
    `acf_id` int NOT NULL,
    `peripheralequipmentcategory` longtext NULL,
    `peripheralequipmentdevicetype_id` int NOT NULL,
    `serial_number` longtext NULL,
    `parameters` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Printerdevices` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `online` int NULL,
    `activeprofile_id` int NOT NULL,
    `printertype_id` int NOT NULL,
    `acf_id` int NOT NULL,
    `infrastructure_config` longtext NULL,
    `printergroup` int NULL,
    `driver_version` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `FinanceExtendedInfo` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `account_id` longtext NULL,
    `balance_pre` bigint NULL,
    `balance_post` bigint NULL,
    `fsp_id` int NOT NULL,
    `text` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Permissions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `group_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Users` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `username` longtext NULL,
    `password` longtext NULL,
    `group_id` int NOT NULL,
    `globaluser_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Inhousecards` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `group_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Juristicpersonroles_Juristicpersons` (
    `id` int NOT NULL AUTO_INCREMENT,
    `role_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `jurperson_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Meccodes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `visible` longtext NULL,
    `meccodegroup_id` int NULL,
    `colour` longtext NULL,
    `priority` int NOT NULL,
    `allowed_sites` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Juristicpersons_Naturalpersons` (
    `juristicperson_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `natperson_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`juristicperson_id`, `organization1_id`, `natperson_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Naturalpersonpins` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `person_id` int NOT NULL,
    `pin` longtext NULL,
    `tan` longtext NULL,
    `type` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Naturalpersonroles_Naturalpersons` (
    `id` int NOT NULL AUTO_INCREMENT,
    `role_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `natperson_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `Timereportingentries` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `person_id` int NOT NULL,
    `bookdate` datetime(6) NOT NULL,
    `zcount` int NULL,
    `start` datetime(6) NOT NULL,
    `stop` datetime(6) NULL,
    `service_end` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Timereportingentriesarchives` (
    `archive_id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `id` bigint NOT NULL,
    `version` int NULL,
    `person_id` int NOT NULL,
    `bookdate` datetime(6) NOT NULL,
    `zcount` int NULL,
    `start` datetime(6) NOT NULL,
    `stop` datetime(6) NULL,
    `service_end` longtext NULL,
    PRIMARY KEY (`archive_id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Debitors` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `natperson_id` int NULL,
    `jurperson_id` int NULL,
    `postaladdress_id` int NULL,
    `source_system` longtext NULL,
    `source_id` longtext NULL,
    `code` longtext NULL,
    `taxidentification` longtext NULL,
    `inhousecardgroup_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Sortordersequences` (
    `number` int NOT NULL,
    `organization_id` int NOT NULL,
    `sortorder_id` int NOT NULL,
    PRIMARY KEY (`number`, `sortorder_id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tags` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `tagcategory_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Timerules` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `name` longtext NULL,
    `macro_id` int NOT NULL,
    `recurrence_id` int NOT NULL,
    `trigger_id` int NOT NULL,
    `selector` longtext NULL,
    `number` int NULL,
    `parameter` longtext NULL,
    `value` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Financetypes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `category_id` int NOT NULL,
    `clearing_factor` int NULL,
    `clearing_relative` bigint NULL,
    `clearing_absolute` bigint NULL,
    `description1` longtext NULL,
    `description2` longtext NULL,
    `description3` longtext NULL,
    `description4` longtext NULL,
    `description5` longtext NULL,
    `sort_number` int NULL,
    `default_vdoc_id` int NULL,
    `minimum_sales` bigint NULL,
    `can_drawback` longtext NULL,
    `open_amount_allowed` longtext NULL,
    `negative_balance_allowed` longtext NULL,
    `use_mixed_allowed` longtext NULL,
    `book_after_allowed` longtext NULL,
    `addinfo_required` longtext NULL,
    `fixed_number` longtext NULL,
    `code` longtext NULL,
    `provisionable` longtext NULL,
    `selectionvbillids` longtext NULL,
    `selectioncardtype` longtext NULL,
    `istipp` longtext NULL,
    `salesarticle_id` int NULL,
    `exchange_rate` bigint NOT NULL,
    `vat_id` int NOT NULL,
    `selectionbinlist` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterteaminstances` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `team_id` int NOT NULL,
    `instancetype` longtext NULL,
    `opened` datetime(6) NOT NULL,
    `opened_waiter_id` int NOT NULL,
    `opened_person_id` int NOT NULL,
    `closed` datetime(6) NULL,
    `closed_waiter_id` int NULL,
    `closed_person_id` int NULL,
    `table_regions` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Guests` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `peripheralequipmentdevice_id` int NOT NULL,
    `reservationnumber` longtext NULL,
    `reservationfrom` datetime(6) NOT NULL,
    `reservationuntil` datetime(6) NOT NULL,
    `room` longtext NULL,
    `guestname` longtext NULL,
    `reservationstatus` longtext NULL,
    `parameter` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Replications` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `peripheralequipmentdevice_id` int NOT NULL,
    `keyname` longtext NULL,
    `property` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Printerruntimeinfoarchives` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `online` int NULL,
    `startdatetime` datetime(6) NOT NULL,
    `enddatetime` datetime(6) NULL,
    `state` longtext NULL,
    `printerdevice_id` int NOT NULL,
    `zcount` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Printerruntimeinfos` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `online` int NULL,
    `startdatetime` datetime(6) NOT NULL,
    `enddatetime` datetime(6) NULL,
    `state` longtext NULL,
    `printerdevice_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticlesupergroups` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `printerdevice_id` int NULL,
    `is_main` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Meccodes_Salesarticles` (
    `meccodes_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `salesarticles_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`meccodes_id`, `organization1_id`, `salesarticles_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Voucherslocals` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `debitor_id` int NULL,
    `qrcode` longtext NULL,
    `negative_amount` bigint NOT NULL,
    `type` longtext NULL,
    `start_amount` bigint NOT NULL,
    `financialserviceprovider_id` int NOT NULL,
    `created` datetime(6) NOT NULL,
    `valid_until` datetime(6) NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Nextjobs` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `timerule_id` int NOT NULL,
    `occurrence` datetime(6) NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Timeruleactions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `timerule_id` int NOT NULL,
    `target` longtext NULL,
    `number` int NULL,
    `parameter` longtext NULL,
    `value` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Financialserviceproviderassociation` (
    `organization1_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    `financetype_id` int NOT NULL,
    `financialserviceprovider_id` int NOT NULL,
    `version` int NULL,
    PRIMARY KEY (`organization1_id`, `organization2_id`, `financetype_id`, `financialserviceprovider_id`)
);

CREATE TABLE IF NOT EXISTS `Operationsprofiles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `csvparameters` longtext NULL,
    `lager_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticledetails` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `lager_id` int NULL,
    `stockarticle_id` int NULL,
    `minimal_stock` bigint NULL,
    `target_stock` bigint NULL,
    `auto_order` longtext NULL,
    `stock_current_day` bigint NULL,
    `zcount` int NULL,
    `businessdate` datetime(6) NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Vouchertransactions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `voucher_id` int NOT NULL,
    `tabledata_id` bigint NULL,
    `tableheader_id` bigint NULL,
    `financetype_id` int NOT NULL,
    `balance` bigint NULL,
    `count` int NOT NULL,
    `salesarticle_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tableprofileassociation` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `profile_id` int NOT NULL,
    `tablenumbers` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiters` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `master` longtext NULL,
    `profile_id` int NULL,
    `person_id` int NOT NULL,
    `waiterrole_id` int NULL,
    `waiterteam1_id` int NULL,
    `waiterteam1_role` longtext NULL,
    `parameters` longtext NULL,
    `is_public` longtext NULL,
    `drawer` int NULL,
    `provision_percent` bigint NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Closebusinesslogs` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `waiter_id` int NOT NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    `executiondate` datetime(6) NOT NULL,
    `original_date` datetime(6) NOT NULL,
    `new_date` datetime(6) NOT NULL,
    `new_zcount` int NOT NULL,
    `closetables` longtext NULL,
    `signature` longtext NULL,
    `insikadata` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Splitjournals` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `timestamp` datetime(6) NOT NULL,
    `source` int NOT NULL,
    `target` int NOT NULL,
    `tabledata_id` int NOT NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    `targetname` longtext NULL,
    `allarticles` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `TableHeaderArchive` (
    `tableheaderarchive_id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `id` bigint NOT NULL,
    `transaction_number` bigint NULL,
    `version` int NULL,
    `tan` longtext NULL,
    `table_type` longtext NULL,
    `table_number` longtext NULL,
    `table_number_alias` longtext NULL,
    `floatingguestchecknumber_id` int NOT NULL,
    `bookdate` datetime(6) NOT NULL,
    `documentdate` datetime(6) NULL,
    `document` int NULL,
    `accounting_type` longtext NULL,
    `waiter_id` int NULL,
    `waiterteam_id` int NULL,
    `debitor_id` int NULL,
    `delivery_receipt_id` int NULL,
    `invoice_debitor_id` int NULL,
    `collective_invoice_id` int NULL,
    `collective_invoice_debitor_id` int NULL,
    `card_id` longtext NULL,
    `is_in_house_card` longtext NULL,
    `description` longtext NULL,
    `open_position` int NULL,
    `cleared` longtext NULL,
    `parent_id` bigint NULL,
    `debitor_text` longtext NULL,
    `reservation_id` int NULL,
    `zcount` int NULL,
    `number_adults` int NULL,
    `number_kids` int NULL,
    `number_infants` int NULL,
    `printed` longtext NULL,
    `print_time` datetime(6) NULL,
    `billnumber` int NULL,
    `archiveparent_id` bigint NULL,
    `signature` longtext NULL,
    `billingdata` longtext NULL,
    `vat1sum` bigint NULL,
    `vat2sum` bigint NULL,
    `vat3sum` bigint NULL,
    `insikadata` longtext NULL,
    `pager_number` int NULL,
    `vat4sum` bigint NULL,
    `vat5sum` bigint NULL,
    `cover_charge` bigint NULL,
    `rksvdata` longtext NULL,
    `rksvsum` bigint NULL,
    `rksvbillnumber` bigint NULL,
    PRIMARY KEY (`tableheaderarchive_id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Terminals` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `serial_number` longtext NULL,
    `terminaltype_id` int NOT NULL,
    `acf_id` int NOT NULL,
    `infrastructure_config` longtext NULL,
    `profile_id` int NULL,
    `waiter_id` int NULL,
    `terminallogin_mode` longtext NULL,
    `waiterlogin_mode` longtext NULL,
    `alias_id` int NULL,
    `extendedinfo` longtext NULL,
    `tapster_mode_active` longtext NULL,
    `parameters` longtext NULL,
    `parent_id` int NULL,
    `monitoring_mode` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Vatchangejournals` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `timestamp` datetime(6) NOT NULL,
    `source_vat` int NOT NULL,
    `target_vat` int NOT NULL,
    `tabledata_id` int NOT NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterbalances` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `waiter_id` int NOT NULL,
    `start_balance` bigint NULL,
    `end_balance` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Waiterteammemberships` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `waiter_id` int NOT NULL,
    `person_id` int NOT NULL,
    `instance_id` int NOT NULL,
    `teamrole_id` int NULL,
    `opened` datetime(6) NOT NULL,
    `closed` datetime(6) NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tableheaders` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `last_updated` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    `transaction_number` bigint NULL,
    `version` int NULL,
    `tan` longtext NULL,
    `table_type` longtext NULL,
    `table_number` longtext NULL,
    `table_number_alias` longtext NULL,
    `floatingguestchecknumber_id` int NOT NULL,
    `bookdate` datetime(6) NOT NULL,
    `documentdate` datetime(6) NULL,
    `document` int NULL,
    `accounting_type` longtext NULL,
    `waiter_id` int NULL,
    `waiterteam_id` int NULL,
    `debitor_id` int NULL,
    `delivery_receipt_id` int NULL,
    `invoice_debitor_id` int NULL,
    `collective_invoice_id` int NULL,
    `collective_invoice_debitor_id` int NULL,
    `card_id` longtext NULL,
    `is_in_house_card` longtext NULL,
    `description` longtext NULL,
    `open_position` int NULL,
    `cleared` longtext NULL,
    `parent_id` bigint NULL,
    `archiveparent_id` bigint NULL,
    `debitor_text` longtext NULL,
    `reservation_id` int NULL,
    `zcount` int NULL,
    `number_adults` int NULL,
    `number_kids` int NULL,
    `number_infants` int NULL,
    `printed` longtext NULL,
    `print_time` datetime(6) NULL,
    `billnumber` int NULL,
    `signature` longtext NULL,
    `billingdata` longtext NULL,
    `vat1sum` bigint NULL,
    `vat2sum` bigint NULL,
    `vat3sum` bigint NULL,
    `insikadata` longtext NULL,
    `pager_number` int NULL,
    `split_id` int NULL,
    `site_asked` longtext NULL,
    `vat4sum` bigint NULL,
    `vat5sum` bigint NULL,
    `cover_charge` bigint NULL,
    `rksvdata` longtext NULL,
    `rksvsum` bigint NULL,
    `rksvbillnumber` bigint NULL,
    `params` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documents` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `document_type` longtext NULL,
    `bon_type` longtext NULL,
    `bill_type` longtext NULL,
    `report_type` longtext NULL,
    `screen_type` longtext NULL,
    `template_id` int NULL,
    `criteria` longtext NULL,
    `printer_id` int NULL,
    `printertype_id` int NULL,
    `printerswitch_id` int NULL,
    `replacement_id` int NULL,
    `copy1_id` int NULL,
    `copy2_id` int NULL,
    `copy3_id` int NULL,
    `max` int NULL,
    `parameters` longtext NULL,
    `financetype_id` int NULL,
    `monitor_master_id` int NULL,
    `monitor_slave_id` int NULL,
    `drawer` int NULL,
    `newbon_sortorder` longtext NULL,
    `diftenderadd` longtext NULL,
    `cumtenderinbill` longtext NULL,
    `is0price` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Slipstatearchives` (
    `slipstatearchive_id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `id` bigint NOT NULL,
    `parent_id` bigint NULL,
    `version` int NULL,
    `zcount` int NULL,
    `businessdate` datetime(6) NULL,
    `systemnumber` bigint NOT NULL,
    `docnumber` int NULL,
    `document_id` int NULL,
    `terminal_id` int NOT NULL,
    `senddatetime` datetime(6) NULL,
    `printdatetime` datetime(6) NULL,
    `createdatetime` datetime(6) NOT NULL,
    `lastchange` datetime(6) NOT NULL,
    `state` longtext NULL,
    `waiter_id` int NOT NULL,
    `tableheaderarchive_id` bigint NULL,
    `masterwaiter_id` bigint NOT NULL,
    `globalacf_id` int NOT NULL,
    `printer_id` bigint NOT NULL,
    `slipdata` longtext NULL,
    `params` longtext NULL,
    `billnumber` int NOT NULL,
    `parent_billnumber` int NULL,
    PRIMARY KEY (`slipstatearchive_id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Terminalpins` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `terminal_id` int NOT NULL,
    `pin` longtext NULL,
    `tan` longtext NULL,
    `type` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Slipstates` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `parent_id` bigint NULL,
    `version` int NULL,
    `zcount` int NULL,
    `businessdate` datetime(6) NULL,
    `systemnumber` bigint NOT NULL,
    `docnumber` int NULL,
    `document_id` int NULL,
    `terminal_id` int NOT NULL,
    `senddatetime` datetime(6) NULL,
    `printdatetime` datetime(6) NULL,
    `createdatetime` datetime(6) NOT NULL,
    `lastchange` datetime(6) NOT NULL,
    `state` longtext NULL,
    `waiter_id` int NOT NULL,
    `tableheader_id` bigint NULL,
    `masterwaiter_id` bigint NOT NULL,
    `globalacf_id` int NOT NULL,
    `printer_id` bigint NOT NULL,
    `slipdata` longtext NULL,
    `params` longtext NULL,
    `billnumber` int NOT NULL,
    `parent_billnumber` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Categories` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `grosscategory_id` int NOT NULL,
    `vat1_id` int NULL,
    `vat2_id` int NULL,
    `vat3_id` int NULL,
    `bon1_id` int NULL,
    `bon2_id` int NULL,
    `bon3_id` int NULL,
    `bon4_id` int NULL,
    `bon5_id` int NULL,
    `vbon1_id` int NULL,
    `vbon2_id` int NULL,
    `vbon3_id` int NULL,
    `vbon4_id` int NULL,
    `vbon5_id` int NULL,
    `course_bon_id` int NULL,
    `vcourse_bon_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documentrunningnumbers` (
    `system_number` bigint NOT NULL,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `document_id` int NULL,
    `running_number` bigint NOT NULL,
    `slipdate` datetime(6) NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    PRIMARY KEY (`system_number`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documentrunningnumbersarchives` (
    `system_number` bigint NOT NULL,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `document_id` int NULL,
    `running_number` bigint NOT NULL,
    `slipdate` datetime(6) NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    PRIMARY KEY (`system_number`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documentsections` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `document_id` int NOT NULL,
    `section_id` int NOT NULL,
    `sectionsortnumber` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Detailcategories` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `category_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Documentsectionformats` (
    `organization_id` int NOT NULL,
    `document_section_id` int NOT NULL,
    `format_id` int NOT NULL,
    PRIMARY KEY (`organization_id`, `document_section_id`, `format_id`)
);

CREATE TABLE IF NOT EXISTS `Formats` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `document_section_id` int NOT NULL,
    `criteria` longtext NULL,
    `formats` longtext NULL,
    `fontsize` int NOT NULL,
    `ignoreformat` longtext NULL,
    `sortnumber` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `stockarticleunit_id` int NULL,
    `stockarticlegroup_id` int NULL,
    `detailcategory_id` int NOT NULL,
    `tara` bigint NULL,
    `unit_price` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Stockordertransactions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `stockarticle_id` int NOT NULL,
    `lager_id` int NOT NULL,
    `mainlager_id` int NULL,
    `waiter_id` int NULL,
    `terminal_id` int NULL,
    `offer` bigint NULL,
    `inventur` bigint NULL,
    `inventur_diff` bigint NULL,
    `stock_type` longtext NULL,
    `transaction` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Amadeussessions` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `terminal_id` int NOT NULL,
    `terminalalias_id` int NULL,
    `waiter_id` int NULL,
    `masterwaiter_id` int NULL,
    `tableheader_id` bigint NULL,
    `splittable_ids` longtext NULL,
    `is_open` longtext NULL,
    `is_masterwaiter_override` longtext NULL,
    `site_id` int NULL,
    `site_override_id` int NULL,
    `balance` bigint NULL,
    `transaction_id` int NULL,
    `waiter_parameters` longtext NULL,
    `terminal_parameters` longtext NULL,
    `site_parameters` longtext NULL,
    `override_profile` int NULL,
    `tableheaderarchive_id` bigint NULL,
    `table_profile` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Autotenderassociation` (
    `organization1_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    `article_price_id` int NOT NULL,
    `tender_article_id` int NOT NULL,
    `version` int NULL,
    PRIMARY KEY (`organization1_id`, `organization2_id`, `article_price_id`, `tender_article_id`)
);

CREATE TABLE IF NOT EXISTS `Chainassociation` (
    `organization1_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    `article_price_id` int NOT NULL,
    `chain_article_id` int NOT NULL,
    `version` int NULL,
    PRIMARY KEY (`organization1_id`, `organization2_id`, `article_price_id`, `chain_article_id`)
);

CREATE TABLE IF NOT EXISTS `Coursedefinitionentries` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `definition_id` int NOT NULL,
    `option_number` int NULL,
    `articleoption_id` int NULL,
    `default_count` int NULL,
    `is_fix` longtext NULL,
    `addonprice` bigint NULL,
    `vatcalcprice` bigint NULL,
    `meccodeoption_id` int NULL,
    `meccodegroupoption_id` int NULL,
    `type` longtext NULL,
    `acquire` longtext NULL,
    `is_active` longtext NULL,
    `sort_number` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Coursedefinitions` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `salesarticle_id` int NOT NULL,
    `course_name` longtext NULL,
    `course_number` int NULL,
    `sort_number` int NULL,
    `included` int NULL,
    `mincount` int NULL,
    `maxcount` int NULL,
    `is_active` longtext NULL,
    `sortorder_id` int NOT NULL,
    `acquire` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Ddweakcredits` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `dd_id` int NOT NULL,
    `waiter_id` int NOT NULL,
    `article_id` int NOT NULL,
    `event_id` int NOT NULL,
    `debitor_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `booked` bigint NULL,
    `drawn` bigint NULL,
    `correction` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Drinkdispenserrecipes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `salesarticle_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Elpayslips` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `businessdate` datetime(6) NOT NULL,
    `zcount` int NOT NULL,
    `timestamp` datetime(6) NOT NULL,
    `eft_id` longtext NULL,
    `financetpye_id` int NULL,
    `fsp_id` int NOT NULL,
    `tabledata_id` bigint NULL,
    `tableheader_id` bigint NULL,
    `waiter_id` int NULL,
    `waiterperson_id` int NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    `slip_type` longtext NULL,
    `printed` longtext NULL,
    `data` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Inhousecardroles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `balance` bigint NULL,
    `cappitive_supply_id` int NULL,
    `role_type` longtext NULL,
    `pricelevel_id` int NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `vat_level` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Inhousecardroles_Inhousecardgroups` (
    `role_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `group_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`role_id`, `organization1_id`, `group_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Monitoringstatearchives` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `source_id` int NOT NULL,
    `statedatetime` datetime(6) NOT NULL,
    `state` longtext NULL,
    `tabledata_id` bigint NOT NULL,
    `tableheaderarchive_id` bigint NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Monitoringstates` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `source_id` int NOT NULL,
    `statedatetime` datetime(6) NOT NULL,
    `state` longtext NULL,
    `tabledata_id` bigint NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Plunumbers` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `article_id` int NULL,
    `list` int NULL,
    `pricelevel` int NULL,
    `alphacode` longblob NULL,
    `price` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Priceformulas` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `base` int NOT NULL,
    `factor` bigint NOT NULL,
    `addition` bigint NOT NULL,
    `mainarticle_only` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Pricelevels` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `pl_type` longtext NULL,
    `formula_id` int NULL,
    `code` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Pricelevelsequences` (
    `organization_id` int NOT NULL,
    `number` int NOT NULL,
    `pricelevel_id` int NOT NULL,
    PRIMARY KEY (`number`, `pricelevel_id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Salesarticles` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `number1` longtext NULL,
    `number2` longtext NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `name1` longtext NULL,
    `name2` longtext NULL,
    `name3` longtext NULL,
    `name4` longtext NULL,
    `name5` longtext NULL,
    `name_display` longtext NULL,
    `instructions` longtext NULL,
    `detailcategory_id` int NOT NULL,
    `financetype_id` int NULL,
    `type` longtext NULL,
    `meccode_id` int NULL,
    `fiscalclass_id` int NULL,
    `sortorder_id` int NULL,
    `pricelevel_id` int NULL,
    `minusprice` longtext NULL,
    `locked` longtext NULL,
    `quantity_control_active` longtext NULL,
    `current_quantity` bigint NULL,
    `notification_quantity` bigint NULL,
    `standard_quantity_active` longtext NULL,
    `standard_quantity` bigint NULL,
    `quantity_timestamp` bigint NULL,
    `new_quantity` bigint NULL,
    `description1` longtext NULL,
    `description2` longtext NULL,
    `description3` longtext NULL,
    `description4` longtext NULL,
    `description5` longtext NULL,
    `priority` int NOT NULL,
    `allowed_split_always` longtext NULL,
    `allowed_negative_tender` longtext NULL,
    `colour` longtext NULL,
    `use_netto` longtext NULL,
    `forreport` longtext NULL,
    `show_in_webshop` longtext NULL,
    `quantity_control_day_end_inactive` longtext NULL,
    `energy` bigint NULL,
    `fat` bigint NULL,
    `saturatedfat` bigint NULL,
    `carbohydrate` bigint NULL,
    `sugar` bigint NULL,
    `dietaryfiber` bigint NULL,
    `protein` bigint NULL,
    `salt` bigint NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Sites` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `name` longtext NULL,
    `description` longtext NULL,
    `image` longtext NULL,
    `profile_id` int NULL,
    `vat_level` int NULL,
    `pricelevel_id` int NOT NULL,
    `print_onhold` longtext NULL,
    `print_slips` longtext NULL,
    `code` longtext NULL,
    `colour` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Specializedpriceformulas` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `priceformulas_id` int NOT NULL,
    `stockarticleunit_id` int NOT NULL,
    `base` int NOT NULL,
    `factor` bigint NOT NULL,
    `addition` bigint NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Salesarticletransfers` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `number` int NOT NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `article_id` int NOT NULL,
    `article_name` longtext NULL,
    `count` int NOT NULL,
    `amount` bigint NULL,
    `price_per_unit` bigint NOT NULL,
    `vat_id` int NULL,
    `detailcategory_id` int NULL,
    `meccode_id` int NULL,
    `financetype_id` int NULL,
    `source_system` longtext NULL,
    `source_id` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Vouchers_Salesarticles` (
    `vouchers_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `salesarticles_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`vouchers_id`, `organization1_id`, `salesarticles_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Recipes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `salesarticle_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Salesarticleddmodes` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `salesarticle_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    `ddmode` longtext NULL,
    `dd_id` int NULL,
    `waiter_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Salesarticleprices` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `is_active` longtext NULL,
    `article_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    `vat1_id` int NULL,
    `vat2_id` int NULL,
    `vat3_id` int NULL,
    `price1` bigint NULL,
    `price2` bigint NULL,
    `price3` bigint NULL,
    `price4` bigint NULL,
    `price5` bigint NULL,
    `price6` bigint NULL,
    `price7` bigint NULL,
    `price8` bigint NULL,
    `price9` bigint NULL,
    `price10` bigint NULL,
    `price11` bigint NULL,
    `price12` bigint NULL,
    `price13` bigint NULL,
    `price14` bigint NULL,
    `price15` bigint NULL,
    `price16` bigint NULL,
    `price17` bigint NULL,
    `price18` bigint NULL,
    `price19` bigint NULL,
    `price20` bigint NULL,
    `price_per_unit` bigint NULL,
    `price_fixed` bigint NULL,
    `pricemap1` longtext NULL,
    `pricemap2` longtext NULL,
    `pricemap3` longtext NULL,
    `pricemap4` longtext NULL,
    `pricemap5` longtext NULL,
    `pricemap6` longtext NULL,
    `pricemap7` longtext NULL,
    `pricemap8` longtext NULL,
    `pricemap9` longtext NULL,
    `pricemap10` longtext NULL,
    `pricemap11` longtext NULL,
    `pricemap12` longtext NULL,
    `pricemap13` longtext NULL,
    `pricemap14` longtext NULL,
    `pricemap15` longtext NULL,
    `pricemap16` longtext NULL,
    `pricemap17` longtext NULL,
    `pricemap18` longtext NULL,
    `pricemap19` longtext NULL,
    `pricemap20` longtext NULL,
    `bon1_id` int NULL,
    `bon2_id` int NULL,
    `bon3_id` int NULL,
    `bon4_id` int NULL,
    `bon5_id` int NULL,
    `course_bon_id` int NULL,
    `vbon1_id` int NULL,
    `vbon2_id` int NULL,
    `vbon3_id` int NULL,
    `vbon4_id` int NULL,
    `vbon5_id` int NULL,
    `vcourse_bon_id` int NULL,
    `open_price` longtext NULL,
    `weighting_article` longtext NULL,
    `with_fax` longtext NULL,
    `show_tenders` longtext NULL,
    `cancellationreason` longtext NULL,
    `manual_printing` longtext NULL,
    `preparation_time` int NULL,
    `bon_delay` int NULL,
    `stockarticle_id` int NULL,
    `controlling_time` int NULL,
    `provision_free` longtext NULL,
    `rabatt_able` longtext NULL,
    `setpricebill` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tabledata` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `last_updated` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    `tableheader_id` bigint NOT NULL,
    `terminal_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    `financetype_id` int NOT NULL,
    `vat_id` int NOT NULL,
    `booknbr_from` int NULL,
    `booknbr_until` int NULL,
    `event_number` int NULL,
    `bon_numbers` longtext NULL,
    `reference_id` bigint NULL,
    `article_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    `situation_id` int NOT NULL,
    `count` bigint NULL,
    `amount` bigint NULL,
    `price_per_unit` bigint NULL,
    `balance` bigint NULL,
    `pricelevel_id` int NOT NULL,
    `sortorder_id` int NOT NULL,
    `rebate1_id` int NULL,
    `rebate2_id` int NULL,
    `rebate3_id` int NULL,
    `print_at` datetime(6) NULL,
    `printed` longtext NULL,
    `print_onhold` longtext NULL,
    `relevant4balance` longtext NULL,
    `relevant4billing` longtext NULL,
    `addinfo` longtext NULL,
    `cancellationreason` int NULL,
    `signature` longtext NULL,
    `financeextendedinfo_id` int NULL,
    `monitordatetime` datetime(6) NULL,
    `monitoringstate` longtext NULL,
    `monitoringstate_datetime` datetime(6) NULL,
    `monitor_bon1master_id` int NULL,
    `monitor_bon1slave_id` int NULL,
    `monitor_bon2master_id` int NULL,
    `monitor_bon2slave_id` int NULL,
    `monitor_bon3master_id` int NULL,
    `monitor_bon3slave_id` int NULL,
    `monitor_bon4master_id` int NULL,
    `monitor_bon4slave_id` int NULL,
    `monitor_bon5master_id` int NULL,
    `monitor_bon5slave_id` int NULL,
    `monitoringstate_source` int NULL,
    `articlename` longtext NULL,
    `captive_supply_fintype_id` int NULL,
    `provision_free` longtext NULL,
    `coursepriceprint` bigint NOT NULL,
    `coursedefentry_id` int NULL,
    `operationsprofile_id` int NOT NULL,
    `printed_prodbon` longtext NULL,
    `params` longtext NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tabledataarchives` (
    `id` bigint NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `tableheaderarchive_id` bigint NOT NULL,
    `terminal_id` int NOT NULL,
    `version` int NULL,
    `bookdatetime` datetime(6) NOT NULL,
    `waiter_id` int NOT NULL,
    `waiterteam_id` int NULL,
    `waiterperson_id` int NOT NULL,
    `masterwaiter_id` int NULL,
    `masterwaiterperson_id` int NULL,
    `financetype_id` int NOT NULL,
    `vat_id` int NOT NULL,
    `booknbr_from` int NULL,
    `booknbr_until` int NULL,
    `event_number` int NULL,
    `bon_numbers` longtext NULL,
    `reference_id` bigint NULL,
    `article_id` int NOT NULL,
    `menucard_id` int NOT NULL,
    `site_id` int NOT NULL,
    `count` bigint NULL,
    `amount` bigint NULL,
    `price_per_unit` bigint NULL,
    `balance` bigint NULL,
    `pricelevel_id` int NOT NULL,
    `sortorder_id` int NOT NULL,
    `print_at` datetime(6) NULL,
    `printed` longtext NULL,
    `print_onhold` longtext NULL,
    `rebate1_id` int NULL,
    `rebate2_id` int NULL,
    `rebate3_id` int NULL,
    `relevant4balance` longtext NULL,
    `relevant4billing` longtext NULL,
    `addinfo` longtext NULL,
    `cancellationreason` int NULL,
    `signature` longtext NULL,
    `financeextendedinfo_id` int NULL,
    `situation_id` int NOT NULL,
    `monitordatetime` datetime(6) NULL,
    `articlename` longtext NULL,
    `captive_supply_fintype_id` int NULL,
    `provision_free` longtext NULL,
    `coursepriceprint` bigint NOT NULL,
    `coursedefentry_id` int NULL,
    `operationsprofile_id` int NOT NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Salesarticlerecipeitems` (
    `organization_id` int NOT NULL,
    `recipe_id` int NOT NULL,
    `salesarticle_id` int NOT NULL,
    `count` bigint NOT NULL,
    `unit` int NOT NULL,
    PRIMARY KEY (`organization_id`, `recipe_id`, `salesarticle_id`)
);

CREATE TABLE IF NOT EXISTS `Stockarticlerecipeitems` (
    `id` int NOT NULL AUTO_INCREMENT,
    `organization_id` int NOT NULL,
    `version` int NULL,
    `lager_id` int NULL,
    `stockarticle_id` int NULL,
    `salesarticle_id` int NULL,
    `salesarticleprice_id` int NULL,
    `menucard_id` int NULL,
    `site_id` int NULL,
    `count` bigint NULL,
    `article_price_id` int NULL,
    PRIMARY KEY (`id`, `organization_id`)
);

CREATE TABLE IF NOT EXISTS `Tags_Salesarticleprices` (
    `tag_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `salesarticleprices_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`tag_id`, `organization1_id`, `salesarticleprices_id`, `organization2_id`)
);

CREATE TABLE IF NOT EXISTS `Tenderassociation` (
    `organization1_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    `article_price_id` int NOT NULL,
    `tender_article_id` int NOT NULL,
    `version` int NULL,
    PRIMARY KEY (`organization1_id`, `organization2_id`, `article_price_id`, `tender_article_id`)
);

CREATE TABLE IF NOT EXISTS `Tenderexclusiveassociation` (
    `organization1_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    `article_price_id` int NOT NULL,
    `tender_article_id` int NOT NULL,
    `version` int NULL,
    PRIMARY KEY (`organization1_id`, `organization2_id`, `article_price_id`, `tender_article_id`)
);

CREATE TABLE IF NOT EXISTS `Tendermecassociation` (
    `meccode_id` int NOT NULL,
    `organization1_id` int NOT NULL,
    `salesarticleprices_id` int NOT NULL,
    `organization2_id` int NOT NULL,
    PRIMARY KEY (`meccode_id`, `organization1_id`, `salesarticleprices_id`, `organization2_id`)
);

CREATE INDEX IF NOT EXISTS `IX_Acfinstances_organization_id` ON `Acfinstances` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_masterwaiter_id_organization_id` ON `Amadeussessions` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_organization_id` ON `Amadeussessions` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_override_profile_organization_id` ON `Amadeussessions` (`override_profile`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_site_id_organization_id` ON `Amadeussessions` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_site_override_id_organization_id` ON `Amadeussessions` (`site_override_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_table_profile_organization_id` ON `Amadeussessions` (`table_profile`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_tableheader_id_organization_id` ON `Amadeussessions` (`tableheader_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_terminal_id_organization_id` ON `Amadeussessions` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_terminalalias_id_organization_id` ON `Amadeussessions` (`terminalalias_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Amadeussessions_waiter_id_organization_id` ON `Amadeussessions` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Autotenderassociation_article_price_id_organization1_id` ON `Autotenderassociation` (`article_price_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Autotenderassociation_organization2_id` ON `Autotenderassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Autotenderassociation_tender_article_id_organization2_id` ON `Autotenderassociation` (`tender_article_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Cancellationreasons_organization_id` ON `Cancellationreasons` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_bon1_id_organization_id` ON `Categories` (`bon1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_bon2_id_organization_id` ON `Categories` (`bon2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_bon3_id_organization_id` ON `Categories` (`bon3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_bon4_id_organization_id` ON `Categories` (`bon4_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_bon5_id_organization_id` ON `Categories` (`bon5_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_grosscategory_id_organization_id` ON `Categories` (`grosscategory_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_organization_id` ON `Categories` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vat1_id_organization_id` ON `Categories` (`vat1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vat2_id_organization_id` ON `Categories` (`vat2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vat3_id_organization_id` ON `Categories` (`vat3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vbon1_id_organization_id` ON `Categories` (`vbon1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vbon2_id_organization_id` ON `Categories` (`vbon2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vbon3_id_organization_id` ON `Categories` (`vbon3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vbon4_id_organization_id` ON `Categories` (`vbon4_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Categories_vbon5_id_organization_id` ON `Categories` (`vbon5_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Chainassociation_article_price_id_organization1_id` ON `Chainassociation` (`article_price_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Chainassociation_chain_article_id_organization2_id` ON `Chainassociation` (`chain_article_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Chainassociation_organization2_id` ON `Chainassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Changejournallogs_organization_id` ON `Changejournallogs` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Closebusinesslogs_masterwaiter_id_organization_id` ON `Closebusinesslogs` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Closebusinesslogs_masterwaiterperson_id_organization_id` ON `Closebusinesslogs` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Closebusinesslogs_organization_id` ON `Closebusinesslogs` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Closebusinesslogs_waiter_id_organization_id` ON `Closebusinesslogs` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Closebusinesslogs_waiterperson_id_organization_id` ON `Closebusinesslogs` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitionentries_articleoption_id_organization_id` ON `Coursedefinitionentries` (`articleoption_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitionentries_definition_id_organization_id` ON `Coursedefinitionentries` (`definition_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitionentries_meccodegroupoption_id_organization_id` ON `Coursedefinitionentries` (`meccodegroupoption_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitionentries_meccodeoption_id_organization_id` ON `Coursedefinitionentries` (`meccodeoption_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitionentries_organization_id` ON `Coursedefinitionentries` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitions_organization_id` ON `Coursedefinitions` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Coursedefinitions_salesarticle_id_organization_id` ON `Coursedefinitions` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Ddweakcredits_article_id_organization_id` ON `Ddweakcredits` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Ddweakcredits_debitor_id_organization_id` ON `Ddweakcredits` (`debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Ddweakcredits_organization_id` ON `Ddweakcredits` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Ddweakcredits_waiter_id_organization_id` ON `Ddweakcredits` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Debitors_inhousecardgroup_id_organization_id` ON `Debitors` (`inhousecardgroup_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Debitors_jurperson_id_organization_id` ON `Debitors` (`jurperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Debitors_natperson_id_organization_id` ON `Debitors` (`natperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Debitors_organization_id` ON `Debitors` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Debitors_postaladdress_id_organization_id` ON `Debitors` (`postaladdress_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Detailcategories_category_id_organization_id` ON `Detailcategories` (`category_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Detailcategories_organization_id` ON `Detailcategories` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Deviceproperties_organization_id` ON `Deviceproperties` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_document_id_organization_id` ON `Documentrunningnumbers` (`document_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_masterwaiter_id_organization_id` ON `Documentrunningnumbers` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_masterwaiterperson_id_organization_id` ON `Documentrunningnumbers` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_organization_id` ON `Documentrunningnumbers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_waiter_id_organization_id` ON `Documentrunningnumbers` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_waiterperson_id_organization_id` ON `Documentrunningnumbers` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbers_waiterteam_id_organization_id` ON `Documentrunningnumbers` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_document_id_organization_id` ON `Documentrunningnumbersarchives` (`document_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_masterwaiter_id_organization_~` ON `Documentrunningnumbersarchives` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_masterwaiterperson_id_organiz~` ON `Documentrunningnumbersarchives` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_organization_id` ON `Documentrunningnumbersarchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_waiter_id_organization_id` ON `Documentrunningnumbersarchives` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_waiterperson_id_organization_~` ON `Documentrunningnumbersarchives` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentrunningnumbersarchives_waiterteam_id_organization_id` ON `Documentrunningnumbersarchives` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_copy1_id_organization_id` ON `Documents` (`copy1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_copy2_id_organization_id` ON `Documents` (`copy2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_copy3_id_organization_id` ON `Documents` (`copy3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_financetype_id_organization_id` ON `Documents` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_monitor_master_id_organization_id` ON `Documents` (`monitor_master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_monitor_slave_id_organization_id` ON `Documents` (`monitor_slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_organization_id` ON `Documents` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_printer_id_organization_id` ON `Documents` (`printer_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_replacement_id_organization_id` ON `Documents` (`replacement_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documents_template_id_organization_id` ON `Documents` (`template_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentsectionformats_document_section_id_organization_id` ON `Documentsectionformats` (`document_section_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentsections_document_id_organization_id` ON `Documentsections` (`document_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentsections_organization_id` ON `Documentsections` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documentsections_section_id_organization_id` ON `Documentsections` (`section_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Documenttemplates_organization_id` ON `Documenttemplates` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Drinkdispenserrecipes_menucard_id_organization_id` ON `Drinkdispenserrecipes` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Drinkdispenserrecipes_organization_id` ON `Drinkdispenserrecipes` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Drinkdispenserrecipes_salesarticle_id_organization_id` ON `Drinkdispenserrecipes` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Drinkdispenserrecipes_site_id_organization_id` ON `Drinkdispenserrecipes` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_fsp_id_organization_id` ON `Elpayslips` (`fsp_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_masterwaiter_id_organization_id` ON `Elpayslips` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_masterwaiterperson_id_organization_id` ON `Elpayslips` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_organization_id` ON `Elpayslips` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_tabledata_id_organization_id` ON `Elpayslips` (`tabledata_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_tableheader_id_organization_id` ON `Elpayslips` (`tableheader_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_waiter_id_organization_id` ON `Elpayslips` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Elpayslips_waiterperson_id_organization_id` ON `Elpayslips` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Emailaddresses_organization_id` ON `Emailaddresses` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Financecategories_organization_id` ON `Financecategories` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_FinanceExtendedInfo_fsp_id_organization_id` ON `FinanceExtendedInfo` (`fsp_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_FinanceExtendedInfo_organization_id` ON `FinanceExtendedInfo` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Financetypes_category_id_organization_id` ON `Financetypes` (`category_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Financetypes_default_vdoc_id_organization_id` ON `Financetypes` (`default_vdoc_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Financetypes_organization_id` ON `Financetypes` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Financialserviceproviderassociation_financetype_id_organizat~` ON `Financialserviceproviderassociation` (`financetype_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Financialserviceproviderassociation_financialserviceprovider~` ON `Financialserviceproviderassociation` (`financialserviceprovider_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Financialserviceproviderassociation_organization2_id` ON `Financialserviceproviderassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Financialserviceproviders_organization_id` ON `Financialserviceproviders` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Floatingguestchecknumbers_organization_id` ON `Floatingguestchecknumbers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Formats_document_section_id_organization_id` ON `Formats` (`document_section_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Formats_organization_id` ON `Formats` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Grosscategories_organization_id` ON `Grosscategories` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Groups_organization_id` ON `Groups` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Guests_organization_id` ON `Guests` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Guests_peripheralequipmentdevice_id_organization_id` ON `Guests` (`peripheralequipmentdevice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardgroups_organization_id` ON `Inhousecardgroups` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_cappitive_supply_id_organization_id` ON `Inhousecardroles` (`cappitive_supply_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_organization_id` ON `Inhousecardroles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_pricelevel_id_organization_id` ON `Inhousecardroles` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_Inhousecardgroups_group_id_organization2_id` ON `Inhousecardroles_Inhousecardgroups` (`group_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_Inhousecardgroups_organization1_id` ON `Inhousecardroles_Inhousecardgroups` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecardroles_Inhousecardgroups_organization2_id` ON `Inhousecardroles_Inhousecardgroups` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecards_group_id_organization_id` ON `Inhousecards` (`group_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Inhousecards_organization_id` ON `Inhousecards` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersonroles_organization_id` ON `Juristicpersonroles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersonroles_Juristicpersons_jurperson_id_organizatio~` ON `Juristicpersonroles_Juristicpersons` (`jurperson_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersonroles_Juristicpersons_organization1_id` ON `Juristicpersonroles_Juristicpersons` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersonroles_Juristicpersons_organization2_id` ON `Juristicpersonroles_Juristicpersons` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersonroles_Juristicpersons_role_id_organization1_id` ON `Juristicpersonroles_Juristicpersons` (`role_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersons_organization_id` ON `Juristicpersons` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersons_Naturalpersons_natperson_id_organization2_id` ON `Juristicpersons_Naturalpersons` (`natperson_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersons_Naturalpersons_organization1_id` ON `Juristicpersons_Naturalpersons` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Juristicpersons_Naturalpersons_organization2_id` ON `Juristicpersons_Naturalpersons` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Macros_organization_id` ON `Macros` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodegroups_organization_id` ON `Meccodegroups` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodes_meccodegroup_id_organization_id` ON `Meccodes` (`meccodegroup_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodes_organization_id` ON `Meccodes` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodes_Salesarticles_organization1_id` ON `Meccodes_Salesarticles` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodes_Salesarticles_organization2_id` ON `Meccodes_Salesarticles` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Meccodes_Salesarticles_salesarticles_id_organization2_id` ON `Meccodes_Salesarticles` (`salesarticles_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Menucards_organization_id` ON `Menucards` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Menucards_Sites_organization1_id` ON `Menucards_Sites` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Menucards_Sites_organization2_id` ON `Menucards_Sites` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Monitoringstatearchives_organization_id` ON `Monitoringstatearchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Monitoringstatearchives_tabledata_id_organization_id` ON `Monitoringstatearchives` (`tabledata_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Monitoringstates_organization_id` ON `Monitoringstates` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Monitoringstates_tabledata_id_organization_id` ON `Monitoringstates` (`tabledata_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonpins_organization_id` ON `Naturalpersonpins` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonpins_person_id_organization_id` ON `Naturalpersonpins` (`person_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonroles_organization_id` ON `Naturalpersonroles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonroles_Naturalpersons_natperson_id_organization2~` ON `Naturalpersonroles_Naturalpersons` (`natperson_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonroles_Naturalpersons_organization1_id` ON `Naturalpersonroles_Naturalpersons` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonroles_Naturalpersons_organization2_id` ON `Naturalpersonroles_Naturalpersons` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersonroles_Naturalpersons_role_id_organization1_id` ON `Naturalpersonroles_Naturalpersons` (`role_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Naturalpersons_organization_id` ON `Naturalpersons` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Nextjobs_organization_id` ON `Nextjobs` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Nextjobs_timerule_id_organization_id` ON `Nextjobs` (`timerule_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Operationsprofiles_lager_id_organization_id` ON `Operationsprofiles` (`lager_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Operationsprofiles_organization_id` ON `Operationsprofiles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Peripheralequipmentdevices_acf_id_organization_id` ON `Peripheralequipmentdevices` (`acf_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Peripheralequipmentdevices_organization_id` ON `Peripheralequipmentdevices` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Permissions_group_id_organization_id` ON `Permissions` (`group_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Permissions_organization_id` ON `Permissions` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Persistentmaps_organization_id` ON `Persistentmaps` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Plulists_organization_id` ON `Plulists` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Plunumbers_article_id_organization_id` ON `Plunumbers` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Plunumbers_list_organization_id` ON `Plunumbers` (`list`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Plunumbers_organization_id` ON `Plunumbers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Postaladdress_organization_id` ON `Postaladdress` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Priceformulas_base_organization_id` ON `Priceformulas` (`base`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Priceformulas_organization_id` ON `Priceformulas` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Pricelevels_formula_id_organization_id` ON `Pricelevels` (`formula_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Pricelevels_organization_id` ON `Pricelevels` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Pricelevelsequences_organization_id` ON `Pricelevelsequences` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Pricelevelsequences_pricelevel_id_organization_id` ON `Pricelevelsequences` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerdevices_acf_id_organization_id` ON `Printerdevices` (`acf_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerdevices_organization_id` ON `Printerdevices` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerruntimeinfoarchives_organization_id` ON `Printerruntimeinfoarchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerruntimeinfoarchives_printerdevice_id_organization_id` ON `Printerruntimeinfoarchives` (`printerdevice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerruntimeinfos_organization_id` ON `Printerruntimeinfos` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Printerruntimeinfos_printerdevice_id_organization_id` ON `Printerruntimeinfos` (`printerdevice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Pushmessages_organization_id` ON `Pushmessages` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Recipes_menucard_id_organization_id` ON `Recipes` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Recipes_organization_id` ON `Recipes` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Recipes_salesarticle_id_organization_id` ON `Recipes` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Recipes_site_id_organization_id` ON `Recipes` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Replications_organization_id` ON `Replications` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Replications_peripheralequipmentdevice_id_organization_id` ON `Replications` (`peripheralequipmentdevice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Reservations_organization_id` ON `Reservations` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_dd_id_organization_id` ON `Salesarticleddmodes` (`dd_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_menucard_id_organization_id` ON `Salesarticleddmodes` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_organization_id` ON `Salesarticleddmodes` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_salesarticle_id_organization_id` ON `Salesarticleddmodes` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_site_id_organization_id` ON `Salesarticleddmodes` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleddmodes_waiter_id_organization_id` ON `Salesarticleddmodes` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_article_id_organization_id` ON `Salesarticleprices` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_bon1_id_organization_id` ON `Salesarticleprices` (`bon1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_bon2_id_organization_id` ON `Salesarticleprices` (`bon2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_bon3_id_organization_id` ON `Salesarticleprices` (`bon3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_bon4_id_organization_id` ON `Salesarticleprices` (`bon4_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_bon5_id_organization_id` ON `Salesarticleprices` (`bon5_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_menucard_id_organization_id` ON `Salesarticleprices` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_organization_id` ON `Salesarticleprices` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_site_id_organization_id` ON `Salesarticleprices` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_stockarticle_id_organization_id` ON `Salesarticleprices` (`stockarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vat1_id_organization_id` ON `Salesarticleprices` (`vat1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vat2_id_organization_id` ON `Salesarticleprices` (`vat2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vat3_id_organization_id` ON `Salesarticleprices` (`vat3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vbon1_id_organization_id` ON `Salesarticleprices` (`vbon1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vbon2_id_organization_id` ON `Salesarticleprices` (`vbon2_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vbon3_id_organization_id` ON `Salesarticleprices` (`vbon3_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vbon4_id_organization_id` ON `Salesarticleprices` (`vbon4_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticleprices_vbon5_id_organization_id` ON `Salesarticleprices` (`vbon5_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticlerecipeitems_recipe_id_organization_id` ON `Salesarticlerecipeitems` (`recipe_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticlerecipeitems_salesarticle_id_organization_id` ON `Salesarticlerecipeitems` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_detailcategory_id_organization_id` ON `Salesarticles` (`detailcategory_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_financetype_id_organization_id` ON `Salesarticles` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_meccode_id_organization_id` ON `Salesarticles` (`meccode_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_organization_id` ON `Salesarticles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_pricelevel_id_organization_id` ON `Salesarticles` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticles_sortorder_id_organization_id` ON `Salesarticles` (`sortorder_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_article_id_organization_id` ON `Salesarticletransfers` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_detailcategory_id_organization_id` ON `Salesarticletransfers` (`detailcategory_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_financetype_id_organization_id` ON `Salesarticletransfers` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_meccode_id_organization_id` ON `Salesarticletransfers` (`meccode_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_organization_id` ON `Salesarticletransfers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Salesarticletransfers_vat_id_organization_id` ON `Salesarticletransfers` (`vat_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sections_organization_id` ON `Sections` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sites_organization_id` ON `Sites` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sites_pricelevel_id_organization_id` ON `Sites` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sites_profile_id_organization_id` ON `Sites` (`profile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstatearchives_organization_id` ON `Slipstatearchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstatearchives_tableheaderarchive_id_organization_id` ON `Slipstatearchives` (`tableheaderarchive_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstatearchives_terminal_id_organization_id` ON `Slipstatearchives` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstatearchives_waiter_id_organization_id` ON `Slipstatearchives` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstates_organization_id` ON `Slipstates` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstates_tableheader_id_organization_id` ON `Slipstates` (`tableheader_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstates_terminal_id_organization_id` ON `Slipstates` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Slipstates_waiter_id_organization_id` ON `Slipstates` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sortorders_organization_id` ON `Sortorders` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sortordersequences_organization_id` ON `Sortordersequences` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Sortordersequences_sortorder_id_organization_id` ON `Sortordersequences` (`sortorder_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Specializedpriceformulas_base_organization_id` ON `Specializedpriceformulas` (`base`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Specializedpriceformulas_priceformulas_id_organization_id` ON `Specializedpriceformulas` (`priceformulas_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Specializedpriceformulas_stockarticleunit_id_organization_id` ON `Specializedpriceformulas` (`stockarticleunit_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_masterwaiter_id_organization_id` ON `Splitjournals` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_masterwaiterperson_id_organization_id` ON `Splitjournals` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_organization_id` ON `Splitjournals` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_waiter_id_organization_id` ON `Splitjournals` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_waiterperson_id_organization_id` ON `Splitjournals` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Splitjournals_waiterteam_id_organization_id` ON `Splitjournals` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticledetails_lager_id_organization_id` ON `Stockarticledetails` (`lager_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticledetails_organization_id` ON `Stockarticledetails` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlegroups_organization_id` ON `Stockarticlegroups` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_lager_id_organization_id` ON `Stockarticlerecipeitems` (`lager_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_menucard_id_organization_id` ON `Stockarticlerecipeitems` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_organization_id` ON `Stockarticlerecipeitems` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_salesarticle_id_organization_id` ON `Stockarticlerecipeitems` (`salesarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_salesarticleprice_id_organization_id` ON `Stockarticlerecipeitems` (`salesarticleprice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_site_id_organization_id` ON `Stockarticlerecipeitems` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlerecipeitems_stockarticle_id_organization_id` ON `Stockarticlerecipeitems` (`stockarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticles_detailcategory_id_organization_id` ON `Stockarticles` (`detailcategory_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticles_organization_id` ON `Stockarticles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticles_stockarticlegroup_id_organization_id` ON `Stockarticles` (`stockarticlegroup_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticles_stockarticleunit_id_organization_id` ON `Stockarticles` (`stockarticleunit_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlesupergroups_organization_id` ON `Stockarticlesupergroups` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticlesupergroups_printerdevice_id_organization_id` ON `Stockarticlesupergroups` (`printerdevice_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockarticleunits_organization_id` ON `Stockarticleunits` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockordertransactions_lager_id_organization_id` ON `Stockordertransactions` (`lager_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockordertransactions_mainlager_id_organization_id` ON `Stockordertransactions` (`mainlager_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockordertransactions_stockarticle_id_organization_id` ON `Stockordertransactions` (`stockarticle_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Stockordertransactions_waiter_id_organization_id` ON `Stockordertransactions` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_article_id_organization_id` ON `Tabledata` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_cancellationreason_organization_id` ON `Tabledata` (`cancellationreason`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_financeextendedinfo_id_organization_id` ON `Tabledata` (`financeextendedinfo_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_financetype_id_organization_id` ON `Tabledata` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_masterwaiter_id_organization_id` ON `Tabledata` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_masterwaiterperson_id_organization_id` ON `Tabledata` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_menucard_id_organization_id` ON `Tabledata` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon1master_id_organization_id` ON `Tabledata` (`monitor_bon1master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon1slave_id_organization_id` ON `Tabledata` (`monitor_bon1slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon2master_id_organization_id` ON `Tabledata` (`monitor_bon2master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon2slave_id_organization_id` ON `Tabledata` (`monitor_bon2slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon3master_id_organization_id` ON `Tabledata` (`monitor_bon3master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon3slave_id_organization_id` ON `Tabledata` (`monitor_bon3slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon4master_id_organization_id` ON `Tabledata` (`monitor_bon4master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon4slave_id_organization_id` ON `Tabledata` (`monitor_bon4slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon5master_id_organization_id` ON `Tabledata` (`monitor_bon5master_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitor_bon5slave_id_organization_id` ON `Tabledata` (`monitor_bon5slave_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_monitoringstate_source_organization_id` ON `Tabledata` (`monitoringstate_source`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_operationsprofile_id_organization_id` ON `Tabledata` (`operationsprofile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_organization_id` ON `Tabledata` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_pricelevel_id_organization_id` ON `Tabledata` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_reference_id_organization_id` ON `Tabledata` (`reference_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_site_id_organization_id` ON `Tabledata` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_situation_id_organization_id` ON `Tabledata` (`situation_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_sortorder_id_organization_id` ON `Tabledata` (`sortorder_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_tableheader_id_organization_id` ON `Tabledata` (`tableheader_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_terminal_id_organization_id` ON `Tabledata` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_vat_id_organization_id` ON `Tabledata` (`vat_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_waiter_id_organization_id` ON `Tabledata` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_waiterperson_id_organization_id` ON `Tabledata` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledata_waiterteam_id_organization_id` ON `Tabledata` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_article_id_organization_id` ON `Tabledataarchives` (`article_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_cancellationreason_organization_id` ON `Tabledataarchives` (`cancellationreason`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_financeextendedinfo_id_organization_id` ON `Tabledataarchives` (`financeextendedinfo_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_financetype_id_organization_id` ON `Tabledataarchives` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_masterwaiter_id_organization_id` ON `Tabledataarchives` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_masterwaiterperson_id_organization_id` ON `Tabledataarchives` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_menucard_id_organization_id` ON `Tabledataarchives` (`menucard_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_operationsprofile_id_organization_id` ON `Tabledataarchives` (`operationsprofile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_organization_id` ON `Tabledataarchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_pricelevel_id_organization_id` ON `Tabledataarchives` (`pricelevel_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_reference_id_organization_id` ON `Tabledataarchives` (`reference_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_site_id_organization_id` ON `Tabledataarchives` (`site_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_situation_id_organization_id` ON `Tabledataarchives` (`situation_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_sortorder_id_organization_id` ON `Tabledataarchives` (`sortorder_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_tableheaderarchive_id_organization_id` ON `Tabledataarchives` (`tableheaderarchive_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_terminal_id_organization_id` ON `Tabledataarchives` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_vat_id_organization_id` ON `Tabledataarchives` (`vat_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_waiter_id_organization_id` ON `Tabledataarchives` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_waiterperson_id_organization_id` ON `Tabledataarchives` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tabledataarchives_waiterteam_id_organization_id` ON `Tabledataarchives` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_archiveparent_id_organization_id` ON `TableHeaderArchive` (`archiveparent_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_collective_invoice_debitor_id_organizatio~` ON `TableHeaderArchive` (`collective_invoice_debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_debitor_id_organization_id` ON `TableHeaderArchive` (`debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_floatingguestchecknumber_id_organization_~` ON `TableHeaderArchive` (`floatingguestchecknumber_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_organization_id` ON `TableHeaderArchive` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_reservation_id_organization_id` ON `TableHeaderArchive` (`reservation_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_waiter_id_organization_id` ON `TableHeaderArchive` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_TableHeaderArchive_waiterteam_id_organization_id` ON `TableHeaderArchive` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_archiveparent_id_organization_id` ON `Tableheaders` (`archiveparent_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_collective_invoice_debitor_id_organization_id` ON `Tableheaders` (`collective_invoice_debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_debitor_id_organization_id` ON `Tableheaders` (`debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_floatingguestchecknumber_id_organization_id` ON `Tableheaders` (`floatingguestchecknumber_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_organization_id` ON `Tableheaders` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_parent_id_organization_id` ON `Tableheaders` (`parent_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_reservation_id_organization_id` ON `Tableheaders` (`reservation_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_waiter_id_organization_id` ON `Tableheaders` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableheaders_waiterteam_id_organization_id` ON `Tableheaders` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableprofileassociation_organization_id` ON `Tableprofileassociation` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tableprofileassociation_profile_id_organization_id` ON `Tableprofileassociation` (`profile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tagcategories_organization_id` ON `Tagcategories` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tags_organization_id` ON `Tags` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tags_tagcategory_id_organization_id` ON `Tags` (`tagcategory_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tags_Salesarticleprices_organization1_id` ON `Tags_Salesarticleprices` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Tags_Salesarticleprices_organization2_id` ON `Tags_Salesarticleprices` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tags_Salesarticleprices_salesarticleprices_id_organization2_~` ON `Tags_Salesarticleprices` (`salesarticleprices_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderassociation_article_price_id_organization1_id` ON `Tenderassociation` (`article_price_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderassociation_organization2_id` ON `Tenderassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderassociation_tender_article_id_organization2_id` ON `Tenderassociation` (`tender_article_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderexclusiveassociation_article_price_id_organization1_id` ON `Tenderexclusiveassociation` (`article_price_id`, `organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderexclusiveassociation_organization2_id` ON `Tenderexclusiveassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tenderexclusiveassociation_tender_article_id_organization2_id` ON `Tenderexclusiveassociation` (`tender_article_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tendermecassociation_organization1_id` ON `Tendermecassociation` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Tendermecassociation_organization2_id` ON `Tendermecassociation` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Tendermecassociation_salesarticleprices_id_organization2_id` ON `Tendermecassociation` (`salesarticleprices_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminalpins_organization_id` ON `Terminalpins` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminalpins_terminal_id_organization_id` ON `Terminalpins` (`terminal_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_acf_id_organization_id` ON `Terminals` (`acf_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_alias_id_organization_id` ON `Terminals` (`alias_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_organization_id` ON `Terminals` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_parent_id_organization_id` ON `Terminals` (`parent_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_profile_id_organization_id` ON `Terminals` (`profile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Terminals_waiter_id_organization_id` ON `Terminals` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timereportingentries_organization_id` ON `Timereportingentries` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timereportingentries_person_id_organization_id` ON `Timereportingentries` (`person_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timereportingentriesarchives_organization_id` ON `Timereportingentriesarchives` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timereportingentriesarchives_person_id_organization_id` ON `Timereportingentriesarchives` (`person_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timeruleactions_organization_id` ON `Timeruleactions` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timeruleactions_timerule_id_organization_id` ON `Timeruleactions` (`timerule_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timerules_macro_id_organization_id` ON `Timerules` (`macro_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timerules_organization_id` ON `Timerules` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timerules_recurrence_id_organization_id` ON `Timerules` (`recurrence_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Timerules_trigger_id_organization_id` ON `Timerules` (`trigger_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Triggers_organization_id` ON `Triggers` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tsebackuplogs_tse_device_id_organization_id` ON `Tsebackuplogs` (`tse_device_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Tsetransactions_tse_device_id_organization_id` ON `Tsetransactions` (`tse_device_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Users_group_id_organization_id` ON `Users` (`group_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Users_organization_id` ON `Users` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_masterwaiter_id_organization_id` ON `Vatchangejournals` (`masterwaiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_masterwaiterperson_id_organization_id` ON `Vatchangejournals` (`masterwaiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_organization_id` ON `Vatchangejournals` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_source_vat_organization_id` ON `Vatchangejournals` (`source_vat`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_target_vat_organization_id` ON `Vatchangejournals` (`target_vat`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_waiter_id_organization_id` ON `Vatchangejournals` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_waiterperson_id_organization_id` ON `Vatchangejournals` (`waiterperson_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vatchangejournals_waiterteam_id_organization_id` ON `Vatchangejournals` (`waiterteam_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vats_organization_id` ON `Vats` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Virtualdocuments_organization_id` ON `Virtualdocuments` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchers_Salesarticles_organization1_id` ON `Vouchers_Salesarticles` (`organization1_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchers_Salesarticles_organization2_id` ON `Vouchers_Salesarticles` (`organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchers_Salesarticles_salesarticles_id_organization2_id` ON `Vouchers_Salesarticles` (`salesarticles_id`, `organization2_id`);

CREATE INDEX IF NOT EXISTS `IX_Voucherslocals_debitor_id_organization_id` ON `Voucherslocals` (`debitor_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Voucherslocals_financialserviceprovider_id_organization_id` ON `Voucherslocals` (`financialserviceprovider_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Voucherslocals_organization_id` ON `Voucherslocals` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchertransactions_financetype_id_organization_id` ON `Vouchertransactions` (`financetype_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchertransactions_organization_id` ON `Vouchertransactions` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Vouchertransactions_voucher_id_organization_id` ON `Vouchertransactions` (`voucher_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterbalances_organization_id` ON `Waiterbalances` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterbalances_waiter_id_organization_id` ON `Waiterbalances` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterroles_organization_id` ON `Waiterroles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiters_organization_id` ON `Waiters` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiters_person_id_organization_id` ON `Waiters` (`person_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiters_profile_id_organization_id` ON `Waiters` (`profile_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiters_waiterrole_id_organization_id` ON `Waiters` (`waiterrole_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiters_waiterteam1_id_organization_id` ON `Waiters` (`waiterteam1_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteaminstances_organization_id` ON `Waiterteaminstances` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteaminstances_team_id_organization_id` ON `Waiterteaminstances` (`team_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteammemberships_instance_id_organization_id` ON `Waiterteammemberships` (`instance_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteammemberships_organization_id` ON `Waiterteammemberships` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteammemberships_person_id_organization_id` ON `Waiterteammemberships` (`person_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteammemberships_teamrole_id_organization_id` ON `Waiterteammemberships` (`teamrole_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteammemberships_waiter_id_organization_id` ON `Waiterteammemberships` (`waiter_id`, `organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteamroles_organization_id` ON `Waiterteamroles` (`organization_id`);

CREATE INDEX IF NOT EXISTS `IX_Waiterteams_organization_id` ON `Waiterteams` (`organization_id`);

-- Columns the DTOs' SQL writes that the entities leave unmapped (types as DatabaseUpdateRoutine010407 adds them).
ALTER TABLE Documents ADD COLUMN IF NOT EXISTS sort1 VARCHAR(64) DEFAULT 'NONE', ADD COLUMN IF NOT EXISTS sort1alpha CHAR(1) DEFAULT 'N',
    ADD COLUMN IF NOT EXISTS sort2 VARCHAR(64) DEFAULT 'NONE', ADD COLUMN IF NOT EXISTS sort2alpha CHAR(1) DEFAULT 'N';
ALTER TABLE TableHeaderArchive ADD COLUMN IF NOT EXISTS params TEXT DEFAULT NULL;
ALTER TABLE FinanceExtendedInfo ADD COLUMN IF NOT EXISTS params TEXT DEFAULT NULL;
-- The database stamps last_updated on each insert and change, as DatabaseUpdateRoutine010407 adds it (TIMESTAMP DEFAULT
-- CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP), also in a database made before; kept datetime(6) as the model maps
-- it: the sales upload compares it with a stamp to the microsecond, and it holds the 0001-01-01 of rows stored before.
ALTER TABLE Tabledata MODIFY last_updated datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6);
ALTER TABLE Tableheaders MODIFY last_updated datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6);

-- The DTOs' SQL names these two tables in the plural.
CREATE OR REPLACE VIEW Financeextendedinfos AS SELECT * FROM FinanceExtendedInfo;
CREATE OR REPLACE VIEW Tableheaderarchives AS SELECT * FROM TableHeaderArchive;
