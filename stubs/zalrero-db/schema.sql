-- Stand-in schema of the ZalreRo database (the real one is SQL Anywhere): only the tables and
-- columns that the jobs read and write, in their plainest form.
create table dummy (dummy_col integer);
insert into dummy values (0);

create table corporation (
  corp_code integer primary key,
  corporation_name varchar(100),
  franchisor_flag char(1) default 'N'
);

create table location_info (
  corp_code integer,
  loc_code integer,
  location_id varchar(30),
  location_name varchar(100),
  email_address varchar(100),
  brand_id integer,
  primary key (corp_code, loc_code)
);

create table system_configuration (
  corp_code integer,
  loc_code integer,
  email_user_id varchar(100),
  email_password varchar(100),
  email_smtp_server varchar(100),
  email_smtp_port_no varchar(10),
  email_requires_authentication char(1)
);

create table location_system_configuration (
  corp_code integer,
  loc_code integer,
  email_user_id varchar(100),
  email_user_password varchar(100),
  email_smtp_server varchar(100),
  email_smtp_port_no varchar(10),
  email_smtp_connection_timeout integer,
  email_requires_authentication char(1),
  email_sender_ind char(1)
);

create table external_temp_api_values (
  retrieve_key_id varchar(50),
  api_node_name varchar(100),
  api_node_value varchar(1000)
);

create table zalrero_builds (
  zalrero_build_number varchar(30) primary key,
  zalrero_wcf_url_prod varchar(500),
  zalrero_wcf_url_qa varchar(500)
);

create table sc_config_keywords (
  sc_config_keyword_id integer primary key,
  keyword varchar(100)
);

create table sc_config_values_welretro (
  sc_config_keyword_id integer,
  corp_code integer,
  loc_code integer,
  keyword_value varchar(1000)
);

create table push_notifications (
  push_notification_id varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  push_corp_code integer,
  push_loc_code integer,
  parent_notification_id varchar(50),
  audience varchar(50),
  audience_value varchar(100),
  notification_table varchar(100),
  notification_unique_id varchar(50),
  notification_received_on timestamp,
  portal_unique_id varchar(50)
);

create table seq_index (
  seq_name varchar(100),
  ref_no numeric,
  sub_ref_no integer,
  seq_no numeric,
  primary key (seq_name, ref_no, sub_ref_no)
);
