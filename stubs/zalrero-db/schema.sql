-- Stand-in schema of the ZalreRo database (the real one is SQL Anywhere): only the tables and
-- columns that the jobs read and write, in their plainest form.
create table dummy (dummy_col integer);
insert into dummy values (0);

create table corporation (
  corp_code integer primary key,
  name varchar(100),
  franchisor_flag char(1) default 'N',
  default_credit_limit_amt numeric(12,2)
);

create table location_info (
  corp_code integer,
  loc_code integer,
  location_id varchar(30),
  location_name varchar(100),
  email_address varchar(100),
  phone_1 varchar(20),
  physical_state char(2),
  active_indicator char(1) default 'Y',
  brand_id integer,
  zalrero_build_number varchar(30),
  zalrero_version varchar(30),
  current_timezone_id integer,
  bill_rate numeric(12,2),
  pay_rate numeric(12,2),
  primary key (corp_code, loc_code)
);

create table brands (
  brand_id integer primary key,
  brand_name varchar(100)
);

create table location_staff (
  location_staff_id varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  email varchar(100),
  start_date date,
  active_indicator char(1) default 'Y'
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

-- Customer portal
create domain entity_name as varchar(128);

create table state_codes (
  state_code char(2) primary key,
  state_desc varchar(50)
);

create table customers (
  customer_no varchar(18) primary key,
  customer_name varchar(100),
  corp_code integer,
  loc_code integer,
  active_indicator char(1) default 'Y',
  account_type_ind char(1),
  inactive_reason_ind char(1),
  invoice_type_ind char(1),
  send_invoice_to_id varchar(18),
  send_invoice_to_cc1_id varchar(18),
  send_invoice_to_cc2_id varchar(18),
  last_used_date date
);

create table lf_portal_user_types (
  portal_user_type_id integer primary key,
  user_type_name varchar(50),
  user_type_ind char(1),
  default_user_type_ind char(1)
);

create table customer_contacts (
  customer_contact_id varchar(18) primary key,
  customer_no varchar(18),
  corp_code integer,
  loc_code integer,
  first_name varchar(50),
  last_name varchar(50),
  title varchar(50),
  email varchar(100),
  pending_email varchar(100),
  phone varchar(20),
  phone_extension varchar(10),
  fax varchar(20),
  mobile_phone varchar(20),
  pager varchar(20),
  radio_number varchar(20),
  text_to_cellphone char(1),
  active_indicator char(1) default 'Y',
  portal_user_type_id integer,
  portal_account_exist char(1)
);

create table customer_jobs (
  customer_job_id varchar(18) primary key,
  customer_no varchar(18),
  corp_code integer,
  loc_code integer,
  job_name varchar(100),
  job_address_1 varchar(100),
  job_address_2 varchar(100),
  job_city varchar(50),
  job_state char(2),
  job_postal_code varchar(10),
  job_phone_no varchar(20),
  start_date date,
  creation_date date,
  last_used_date date,
  travel_time varchar(20),
  latitude varchar(20),
  longitude varchar(20),
  wo_dispatch_method varchar(10),
  wo_approved_notify_cc char(1),
  wo_approver_contact_id varchar(18),
  wo_approver_contact_cc1_id varchar(18),
  wo_approver_contact_cc2_id varchar(18),
  report_to_id varchar(18),
  invoice_separately char(1),
  invoice_type_ind char(1),
  send_invoice_to_id varchar(18),
  send_invoice_to_cc1_id varchar(18),
  send_invoice_to_cc2_id varchar(18),
  active_indicator char(1) default 'Y',
  status char(1) default 'O'
);

create table job_positions (
  job_position_id varchar(18) primary key,
  job_position varchar(100)
);

create table cj_positions (
  cj_position_id varchar(18) primary key,
  customer_job_id varchar(18),
  job_position_id varchar(18),
  workers_requested integer
);

create table wo_electronic_forms (
  work_order_no varchar(18),
  corp_code integer,
  loc_code integer,
  wo_form_inst_id varchar(50),
  agree_form_inst_id varchar(50),
  first_agree_form_inst_id varchar(50),
  sent_to_contact_id varchar(18),
  sent_to_contact_email varchar(100),
  hours_submitted char(1),
  active_ind char(1) default 'Y'
);

create table lf_portal_users (
  lf_portal_user_id varchar(18) primary key,
  unique_id varchar(18),
  record_type_ind char(1),
  portal_userid varchar(100),
  portal_password varchar(200),
  portal_email varchar(100),
  temp_password char(1),
  active_ind char(1) default 'Y',
  upd_timestamp timestamp default now()
);

create table lf_portal_user_unique_ids (
  lf_portal_user_unique_id varchar(18) primary key,
  lf_portal_user_id varchar(18),
  unique_id varchar(18),
  corp_code integer,
  loc_code integer,
  last_logon_time timestamp
);

-- The portal's rights: a row with no user type holds the right of every type without a row of its own.
create table lf_portal_access_rights (
  security_name varchar(100),
  portal_user_type_id integer,
  access_ind char(1)
);

create table lf_connect_vendor_values (
  sync_type varchar(50),
  entity_id varchar(18),
  value_name varchar(50),
  value_text varchar(200)
);

create table payment_transaction_types (
  payment_transaction_type_id integer primary key,
  payment_transaction_type_name varchar(50)
);

create table payments (
  payment_id varchar(18) primary key,
  customer_no varchar(18),
  corp_code integer,
  collected_for_loc_code integer,
  payment_transaction_type_id integer,
  check_no varchar(20),
  status char(1)
);

create table payments_applied (
  payment_id varchar(18),
  invoice_no varchar(18),
  payment_applied_date date,
  payment_applied_amt numeric(12,2)
);

create table web_app_requests (
  web_app_request_id varchar(50) primary key,
  caller_ind varchar(50),
  corp_code integer,
  loc_code integer,
  location_staff_id varchar(18),
  hide_source_url char(1),
  requested_time timestamp,
  additional_info_1 varchar(500),
  additional_info_2 varchar(500),
  additional_info_3 varchar(500)
);

create table pending_orders (
  pending_order_id varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  work_start_date date,
  work_end_date timestamp,
  work_start_time varchar(20),
  work_end_time varchar(20),
  work_days varchar(50),
  days_requested varchar(10),
  hours_requested varchar(10),
  workers_requested varchar(10),
  customer_no varchar(18),
  customer_job_id varchar(18),
  job_name varchar(100),
  job_address_1 varchar(100),
  job_address_2 varchar(100),
  job_city varchar(50),
  job_state varchar(2),
  job_postal_code varchar(10),
  report_to_id varchar(20),
  report_to_first_name varchar(50),
  report_to_last_name varchar(50),
  report_to_phone varchar(20),
  report_to_email varchar(100),
  hours_approved_by_id varchar(20),
  hours_approved_by_first_name varchar(50),
  hours_approved_by_last_name varchar(50),
  hours_approved_by_phone varchar(20),
  hours_approved_by_email varchar(100),
  submitted_time_zone varchar(50),
  work_order_comments varchar(1000)
);

create table pending_order_positions (
  pending_order_position_id varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  pending_order_id varchar(18),
  job_position_id varchar(18),
  workers_requested varchar(10)
);

-- Portal settings, notifications, tracking, applicants, business hours
create table ws_configuration (
  supported_app_id varchar(50),
  setting_name varchar(100),
  setting_datatype_ind char(1),
  setting_value varchar(1000)
);

create table sc_notifications (
  notification_id varchar(18) primary key,
  notification_table varchar(100),
  unique_id varchar(18),
  audience varchar(50),
  audience_value varchar(100),
  notified_on timestamp
);

create table welretro_apps (
  welretro_app_id integer primary key,
  welretro_app_name varchar(100)
);

create table welretro_app_action_logs (
  welretro_app_action_log_id integer primary key,
  welretro_app_id integer,
  corp_code integer,
  loc_code integer,
  action_name varchar(100),
  action_value varchar(1000),
  action_time timestamp,
  entity_id varchar(18)
);

create table welretro_app_usage_logs (
  welretro_app_usage_log_id integer primary key,
  welretro_app_id integer,
  corp_code integer,
  loc_code integer,
  functionality_name varchar(100),
  usage_count integer,
  usage_date date,
  entity_id varchar(18)
);

create table applicants (
  applicant_id varchar(18) primary key,
  security_answer1 varchar(100)
);

create table us_holidays (
  holiday_date date,
  welretro_holiday char(1)
);

create table timezones (
  timezone_id integer primary key,
  timezone_name varchar(100),
  active_ind char(1) default 'Y'
);

create table location_hours (
  corp_code integer,
  loc_code integer,
  hours_ind char(1),
  mon_start_time time, mon_end_time time, tue_start_time time, tue_end_time time,
  wed_start_time time, wed_end_time time, thu_start_time time, thu_end_time time,
  fri_start_time time, fri_end_time time, sat_start_time time, sat_end_time time,
  sun_start_time time, sun_end_time time
);

-- Electronic quotes
create table quotes_r (
  quote_no varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  quote_date date,
  quote_desc varchar(500),
  customer_no varchar(18),
  customer_contact_id varchar(18),
  first_name varchar(50),
  last_name varchar(50),
  title varchar(50),
  prepared_by_loc_staff_id varchar(18)
);

create table quote_line_item_r (
  quote_line_item_id varchar(18) primary key,
  quote_no varchar(18),
  corp_code integer,
  loc_code integer,
  position varchar(100),
  job_description varchar(500),
  alternative_bill_rate_amt numeric(12,2),
  pay_rate_amt numeric(12,2),
  alternative_markup_pct numeric(8,2)
);

create table bpm_forms (
  bpm_form_id varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  record_type_ind char(1),
  entity_id varchar(18),
  landing_form_instance_id varchar(50),
  sent_by_staff_id varchar(18),
  sent_to_ind char(1),
  sent_to_entity_id varchar(18),
  sent_to_entity_email varchar(100),
  sent_on timestamp,
  active_ind char(1),
  submitted char(1),
  submitted_on timestamp,
  submitted_entity_id varchar(18),
  imported char(1),
  imported_on timestamp,
  imported_staff_id varchar(18)
);

-- CRM webhook sync
create table external_apis (
  external_api_id integer primary key,
  api_name varchar(100)
);

create table external_sync_details (
  external_sync_detail_id varchar(50) primary key,
  external_api_id integer,
  corp_code integer,
  loc_code integer,
  zalrero_unique_id varchar(18),
  zalrero_sync_id varchar(50),
  vendor_sync_id integer,
  status_ind char(1),
  success_synced_on timestamp,
  upd_timestamp timestamp default now()
);

create table crm_sync_details (
  crm_sync_detail_id varchar(50) primary key,
  external_api_id integer,
  corp_code integer,
  loc_code integer,
  zalrero_id varchar(18),
  vendor_id integer,
  vendor_account_id varchar(50),
  json_value text,
  sc_command text,
  sc_generate_pk char(1),
  sc_command_ind char(1),
  processed char(1),
  sc_table_name varchar(100),
  sc_column_name varchar(100),
  creation_time timestamp default clock_timestamp()
);

create table crm_users (
  user_email varchar(100),
  corp_code integer,
  loc_code integer
);

create table crm_mappings (
  external_api_id integer,
  crm_name varchar(100),
  zalrero_name varchar(100),
  process char(1),
  custom_field char(1),
  zalrero_db_name varchar(100)
);

create table industry_categories (
  industry_category_id integer primary key,
  industry_category_desc varchar(100)
);

create table marketing_source (
  marketing_source_id integer primary key,
  marketing_source_desc varchar(100)
);

create table workers_comp_codes (
  workers_comp_code varchar(10) primary key,
  workers_comp_desc varchar(100)
);

-- Work orders, their positions and employees; the ready-to-dispatch copies (_r)
create table work_orders (
  work_order_no varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  customer_no varchar(18),
  customer_job_id varchar(18),
  customer_contact_id varchar(18),
  customer_contact_approver_id varchar(18),
  invoice_no varchar(18),
  work_order_type_ind char(1),
  work_order_status char(1),
  dispatch_method varchar(10),
  mealbreak_premium_wo char(1),
  work_date date,
  work_start_time time,
  days_requested integer
);

create table work_orders_r (
  work_order_no varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  customer_no varchar(18),
  customer_job_id varchar(18),
  customer_contact_id varchar(18),
  customer_contact_approver_id varchar(18),
  work_date date,
  work_start_time time,
  workers_requested integer,
  workers_assigned integer
);

create table wo_positions (
  wo_position_id varchar(18) primary key,
  work_order_no varchar(18),
  workers_requested integer,
  workers_assigned integer
);

create table wo_employee (
  work_order_no varchar(18),
  employee_id varchar(18),
  wo_employee_status char(1),
  lfc_synchronized char(1),
  paid_date date
);

create table wo_employee_r (
  work_order_no varchar(18),
  employee_id varchar(18)
);

create table wo_employee_qualified (
  wo_position_id varchar(18)
);

create table documents_welretro (
  document_name varchar(100),
  file_name varchar(500)
);

create table employees (
  employee_id varchar(18) primary key,
  first_name varchar(50),
  last_name varchar(50),
  email varchar(100),
  phone_1 varchar(20),
  phone_mobile varchar(20),
  text_to_cellphone char(1),
  end_work_date date,
  work_eligibility_status_ind char(1),
  inactive_reason_id integer
);

create table customer_inactive_reasons (
  inactive_reason_code char(1) primary key,
  inactive_reason_desc varchar(100)
);

create table employee_inactive_reasons (
  inactive_reason_id integer primary key,
  reason_name varchar(100)
);

-- Invoices, quotes and customer documents
create table invoices (
  invoice_no varchar(18) primary key,
  old_invoice_no varchar(18),
  corp_code integer,
  loc_code integer,
  customer_no varchar(18),
  customer_job_id varchar(18),
  invoice_date date,
  inv_due_date date,
  billing_method_ind char(1),
  invoice_type_ind char(1),
  migrated_invoice char(1),
  inv_amt numeric(12,2),
  inv_balance_amt numeric(12,2),
  labor_amt numeric(12,2),
  transportation_amt numeric(12,2),
  bonus_amt numeric(12,2),
  misc_charges_amt numeric(12,2),
  interest_amt numeric(12,2),
  sales_tax_amt numeric(12,2),
  reg_hours_invoiced numeric(8,2),
  ot_hours_invoiced numeric(8,2),
  dt_hours_invoiced numeric(8,2)
);

create table quotes (
  quote_no varchar(18) primary key,
  corp_code integer,
  loc_code integer,
  quote_corp_code integer,
  quote_loc_code integer,
  customer_no varchar(18),
  customer_contact_id varchar(18),
  quote_date date,
  quote_valid_until date,
  quote_desc varchar(500),
  prepared_by_ind char(1),
  prepared_by_loc_staff_id varchar(18),
  prepared_by_corp_staff_id varchar(18)
);

create table customer_documents (
  customer_document_id varchar(18) primary key,
  customer_no varchar(18),
  customer_job_id varchar(18),
  document_name varchar(100),
  digital_file_document_type_id integer,
  digital_file_type_id integer,
  file_name varchar(500),
  posted_date timestamp
);

create table digital_file_document_types (
  digital_file_document_type_id integer primary key,
  document_type_name varchar(100)
);

create table digital_file_types (
  digital_file_type_id integer primary key,
  file_ext varchar(10)
);
