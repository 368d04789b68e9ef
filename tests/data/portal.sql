-- Test data of the customer-portal jobs (loaded by PortalFixture before the portal tests).
truncate corporation, location_info, brands, location_system_configuration, system_configuration, location_staff, state_codes, customers, lf_portal_user_types, customer_contacts,
  customer_jobs, job_positions, cj_positions, wo_electronic_forms, lf_portal_users, lf_portal_user_unique_ids,
  lf_connect_vendor_values, lf_portal_access_rights, payment_transaction_types, payments, payments_applied, web_app_requests, pending_orders, pending_order_positions,
  external_apis, external_sync_details, crm_sync_details, crm_users, crm_mappings, industry_categories, marketing_source, workers_comp_codes,
  quotes_r, quote_line_item_r, bpm_forms, ws_configuration, sc_notifications, welretro_apps, welretro_app_action_logs, welretro_app_usage_logs, applicants, us_holidays, timezones, location_hours,
  work_orders, work_orders_r, wo_positions, wo_employee, wo_employee_r, wo_employee_qualified, documents_welretro, employees, customer_inactive_reasons,
  employee_inactive_reasons, invoices, quotes, customer_documents, digital_file_document_types, digital_file_types;
insert into corporation values (1, 'Contoso Franchising', 'Y'), (12, 'Acme Staffing', 'N');
insert into brands values (1, 'Contoso Staffing');
insert into location_info (corp_code, loc_code, location_id, location_name, email_address, phone_1, physical_state, active_indicator, brand_id, zalrero_build_number, zalrero_version, current_timezone_id) values
  (1, 1, 'HQ', 'Head Office', 'hq@contoso.test', '2145550000', 'TX', 'Y', 1, 'B100', '9.1', null),
  (12, 3, 'DAL', 'Dallas Office', 'dallas@acme.test', '2145550100', 'TX', 'Y', 1, 'B100', '9.1', 6),
  (12, 4, 'AUS', 'Austin Office', 'austin@acme.test', '5125550100', 'TX', 'Y', 1, 'B100', '9.1', null),
  (12, 5, 'ELP', 'El Paso Office', 'elpaso@acme.test', '9155550100', 'TX', 'N', 1, 'B100', '9.1', null);
insert into location_staff (location_staff_id, corp_code, loc_code, email, active_indicator) values ('012003000000000099', 12, 3, 'staff@acme.test', 'Y');
insert into state_codes values ('TX', 'Texas'), ('CA', 'California');
insert into customers (customer_no, customer_name, corp_code, loc_code, invoice_type_ind, last_used_date) values
  ('012003000000000001', 'Globex', 12, 3, 'P', '2024-05-01');
insert into lf_portal_user_types values (1, 'Administrator', 'A', 'Y'), (2, 'Viewer', 'V', 'N');
insert into customer_contacts (customer_contact_id, customer_no, corp_code, loc_code, first_name, last_name, title, email, pending_email, phone, mobile_phone, radio_number, active_indicator, portal_user_type_id, portal_account_exist) values
  ('012003000000000011', '012003000000000001', 12, 3, 'Ann', 'Lee', 'Buyer', 'ann@globex.test', 'ann.lee@globex.test', '2145550111', '2145550112', 'R-11', 'Y', 1, 'Y'),
  ('012003000000000012', '012003000000000001', 12, 3, 'Bob', 'Ray', 'Foreman', 'bob@globex.test', '', '2145550121', '2145550122', '', 'Y', 2, 'N');
insert into customer_jobs (customer_job_id, customer_no, corp_code, loc_code, job_name, job_city, job_state, creation_date, status, active_indicator) values
  ('012003000000000021', '012003000000000001', 12, 3, 'Warehouse', 'Dallas', 'TX', '2024-01-10', 'O', 'Y'),
  ('012004000000000022', '012003000000000001', 12, 4, 'Dock', 'Austin', 'TX', '2024-02-10', 'O', 'Y');
insert into job_positions values ('012003000000000031', 'Forklift Driver'), ('012003000000000032', 'Picker');
insert into cj_positions values ('012003000000000041', '012003000000000021', '012003000000000031', 2);
insert into wo_electronic_forms values ('012003000000000051', 12, 3, 'WOFORM-1', 'AGREE-1', 'FIRST-1', '012003000000000011', 'ann@globex.test', 'Y', 'Y');
insert into lf_portal_users (lf_portal_user_id, unique_id, record_type_ind, portal_userid, portal_password, portal_email, temp_password, active_ind) values
  ('012003000000000061', '012003000000000011', 'C', 'ann@globex.test', 'c2VjcmV0', 'ann@globex.test', 'N', 'Y');
insert into lf_portal_user_unique_ids values ('012003000000000071', '012003000000000061', '012003000000000011', 12, 3, null);
insert into lf_connect_vendor_values values ('SYNC_CUSTOMER', '012003000000000001', 'vendor_id', 'V-900');
-- Viewers may not edit contacts; every other right is open to every user type.
insert into lf_portal_access_rights values ('Contact_Add_btn', null, 'F'), ('Contact_Edit_btn', null, 'F'), ('Contact_Edit_btn', 2, 'D'), ('Quotes_Search_pg', null, 'F');
insert into payment_transaction_types values (1, 'Check');
insert into payments values ('012003000000000081', '012003000000000001', 12, 3, 1, '1001', 'P');
insert into payments_applied values ('012003000000000081', '012003000000000091', '2024-05-02', 1234.5);
insert into web_app_requests (web_app_request_id, caller_ind, corp_code, loc_code, additional_info_1, additional_info_2, requested_time) values
  ('access-phone', 'LOGIN', 12, 3, 'token-1', '2145550112', now()), ('access-token', 'LOGIN', 12, 3, 'token-2', 'ann@globex.test', now()),
  ('access-eve', 'LOGIN', 12, 3, 'token-3', 'eve@acme.test', now());
insert into ws_configuration values ('CUSTOMER_PORTAL', 'SessionMinutes', 'N', '30'), ('OTHER_APP', 'Theme', 'S', 'dark');
insert into sc_notifications values ('012003000000000131', 'quotes', '012003000000000141', 'customer', '012003000000000099', '2024-06-03 14:30:00'),
  ('012003000000000132', 'invoices', '012003000000000151', 'customer', '012003000000000099', '2024-06-04 09:00:00');
insert into welretro_apps values (1, 'Customer Portal'), (2, 'Staff Portal');
insert into applicants values ('012003000000000161', 'I9-OLD');
insert into us_holidays values ('2024-12-25', 'Y'), ('2024-11-11', 'N');
insert into timezones values (6, 'America/Chicago', 'Y');
insert into location_hours (corp_code, loc_code, hours_ind, mon_start_time, mon_end_time, tue_start_time, tue_end_time, wed_start_time, wed_end_time) values
  (12, 3, 'B', '08:00', '17:00', '08:00', '17:00', '08:00', '17:00');
insert into location_system_configuration (corp_code, loc_code, email_user_id, email_user_password, email_smtp_server, email_smtp_port_no, email_requires_authentication, email_sender_ind) values
  (12, 3, '', '', '127.0.0.1', '2525', 'N', 'O'),
  (1, 1, 'mail@contoso.test', '', '127.0.0.1', '2525', 'N', 'U');
insert into system_configuration (corp_code, loc_code, email_user_id, email_password, email_smtp_server, email_smtp_port_no, email_requires_authentication) values
  (1, 1, 'support@contoso.test', '', '127.0.0.1', '2525', 'N');
update corporation set default_credit_limit_amt = 5000 where corp_code = 12;
update location_info set bill_rate = 21.5, pay_rate = 14 where corp_code = 12 and loc_code = 3;
insert into external_apis values (1, 'SyncCustomerToCRM'), (2, 'SyncCustomerContactToCRM'), (3, 'SyncCustomerJobToCRM');
insert into external_sync_details (external_sync_detail_id, external_api_id, corp_code, loc_code, zalrero_unique_id, vendor_sync_id, status_ind) values
  ('sync-1', 1, 12, 3, '012003000000000001', 501, 'S'), ('sync-2', 2, 12, 3, '012003000000000011', 8, 'S');
insert into crm_users values ('owner@acme.test', 12, 3);
insert into crm_mappings values (2, 'Contact Type', 'ContactType', 'Y', 'Y', 'contact_type');
insert into industry_categories values (7, 'Logistics');
insert into marketing_source values (4, 'Referral');
-- Work orders of Globex's warehouse job: 51 sent for electronic approval (its hours are in), 52
-- dispatched through LF Connect and paid, 53 a ready-to-dispatch copy; Eve works each of them.
insert into work_orders values
  ('012003000000000051', 12, 3, '012003000000000001', '012003000000000021', '012003000000000011', null, null, 'S', 'D', 'ELINK', 'N', '2024-06-03', '08:00', 1),
  ('012003000000000052', 12, 3, '012003000000000001', '012003000000000021', '012003000000000011', null, '012003000000000091', 'S', 'P', 'LFC', 'N', '2024-06-04', '14:30', 2);
insert into work_orders_r values ('012003000000000053', 12, 3, '012003000000000001', '012003000000000021', '012003000000000011', null, '2024-06-05', '09:30', 2, 1);
insert into wo_positions values ('012003000000000061', '012003000000000051', 3, 2), ('012003000000000062', '012003000000000052', 1, 1);
insert into wo_employee values ('012003000000000051', '012003000000000201', 'D', 'N', null), ('012003000000000052', '012003000000000201', 'P', 'N', '2024-06-06');
insert into wo_employee_r values ('012003000000000053', '012003000000000201');
insert into wo_employee_qualified values ('012003000000000062');
insert into documents_welretro values ('web app request', 'https://docs.example.test/view');
insert into employee_inactive_reasons values (1, 'Moved away');
insert into customer_inactive_reasons values ('C', 'Closed');
insert into employees values ('012003000000000201', 'Eve', 'Stone', 'eve@acme.test', '2145550201', '2145550202', 'Y', '2024-06-10', 'I', 1);
insert into lf_portal_users (lf_portal_user_id, unique_id, record_type_ind, portal_userid, portal_password, portal_email, temp_password, active_ind) values
  ('012003000000000211', '012003000000000201', 'E', 'eve@acme.test', 'ZXZl', 'eve@acme.test', 'N', 'Y');
insert into lf_portal_user_unique_ids values ('012003000000000221', '012003000000000211', '012003000000000201', 12, 3, null);
insert into invoices values ('012003000000000091', null, 12, 3, '012003000000000001', '012003000000000021', '2024-06-07', '2024-07-07', 'B', 'P', 'N',
  1500, 500, 1400, 50, 25, 10, 5, 10, 8, 1.5, 0.25);
insert into quotes values ('012003000000000141', 12, 3, 12, 3, '012003000000000001', '012003000000000011', '2024-06-03', '2024-07-03', 'Night crew', 'L', '012003000000000099', null);
insert into digital_file_document_types values (1, 'Contract');
insert into digital_file_types values (1, 'pdf');
insert into customer_documents values ('012003000000000501', '012003000000000001', '012003000000000021', 'Safety plan', 1, 1, 'safety', '2024-06-02 10:00');
