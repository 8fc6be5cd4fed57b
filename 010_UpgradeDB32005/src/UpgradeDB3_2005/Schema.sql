-- Database schema: every table and column the code reads or writes (one CREATE TABLE block each).
-- UpgradeDB3_2005 creates each table the catalog lacks and adds the columns a table lacks. Every statement ends
-- at a line ending in a semicolon. An INSERT runs only right after its table was created (first rows of a new catalog).
-- Fields that the builds add (Create_Field in Builds*.cs) are left to the builds.

CREATE TABLE Errors_General (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    error_type int NULL,
    message varchar(4000) NULL,
    info1 varchar(4000) NULL,
    info2 varchar(4000) NULL,
    date_logged datetime NULL
);

CREATE TABLE Aircraft_Maint_Helicopter (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NOT NULL,
    wo_id bigint NOT NULL DEFAULT 0,
    actt float NULL,
    actc float NULL,
    ac_trq float NULL,
    hoist_trq float NULL,
    rins float NULL,
    iids float NULL,
    hobbs float NULL,
    correction float NULL,
    xtube_landings float NULL,
    reg_expires datetime NULL,
    gross_weight varchar(50) NULL,
    eng1_ttsn float NULL,
    eng1_tcsn float NULL,
    eng1_tso float NULL,
    eng1_cso float NULL,
    eng1_comp_ttsn float NULL,
    eng1_comp_tcsn float NULL,
    eng1_comp_ttsoh float NULL,
    eng1_turb_ttsn float NULL,
    eng1_turb_tcsn float NULL,
    eng1_ttsoh float NULL,
    eng1_gear_ttsn float NULL,
    eng1_gear_tcsn float NULL,
    eng1_gear_ttsoh float NULL,
    eng1_ng float NULL,
    eng1_np float NULL,
    eng1_correction float NULL,
    eng2_ttsn float NULL,
    eng2_tcsn float NULL,
    eng2_tso float NULL,
    eng2_cso float NULL,
    eng2_comp_ttsn float NULL,
    eng2_comp_tcsn float NULL,
    eng2_comp_ttsoh float NULL,
    eng2_turb_ttsn float NULL,
    eng2_turb_tcsn float NULL,
    eng2_ttsoh float NULL,
    eng2_correction float NULL,
    notes varchar(2000) NULL,
    last_modified datetime NULL,
    last_modified_by bigint NULL
);

CREATE TABLE Compliance_Heli_Engine (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    f_id bigint NOT NULL,
    name varchar(50) NULL,
    part_number varchar(50) NULL,
    serial varchar(50) NULL,
    chapter_ref varchar(50) NULL,
    notes varchar(200) NULL,
    inactive bit NOT NULL DEFAULT 0,
    type smallint NOT NULL DEFAULT 0,
    engine_num smallint NOT NULL DEFAULT 1,
    meter smallint NOT NULL DEFAULT 0,
    time_limit float NULL,
    time_at_install float NULL,
    engtt_at_install float NULL,
    date_install datetime NULL,
    calendar_limit_months int NULL,
    calendar_time_on_part int NULL,
    is_days bit NOT NULL DEFAULT 0,
    cycles_limit_part float NULL,
    cycles_at_install float NULL,
    cycles_eng_at_install float NULL,
    actt_at_install float NULL,
    last_modified datetime NULL,
    last_modified_by bigint NULL
);

CREATE TABLE Compliance_Heli_Airframe (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    f_id bigint NOT NULL,
    name varchar(50) NULL,
    part_number varchar(50) NULL,
    serial varchar(50) NULL,
    chapter_ref varchar(50) NULL,
    notes varchar(200) NULL,
    inactive bit NOT NULL DEFAULT 0,
    type smallint NOT NULL DEFAULT 0,
    meter smallint NOT NULL DEFAULT 0,
    time_limit float NULL,
    time_limit_disable bit NOT NULL DEFAULT 0,
    time_at_install float NULL,
    actt_at_install float NULL,
    date_install datetime NULL,
    date_due_use bit NOT NULL DEFAULT 0,
    calendar_limit_months int NULL,
    calendar_time_on_part int NULL,
    is_days bit NOT NULL DEFAULT 0,
    cycles_use bit NOT NULL DEFAULT 0,
    cycles_limit_part float NULL,
    cycles_at_install float NULL,
    cycles_ac_at_install float NULL,
    last_modified datetime NULL,
    last_modified_by bigint NULL
);

CREATE TABLE Compliance_Heli_Insp (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    f_id bigint NOT NULL,
    name varchar(50) NULL,
    chapter_ref varchar(50) NULL,
    notes varchar(200) NULL,
    inactive bit NOT NULL DEFAULT 0,
    type smallint NOT NULL DEFAULT 0,
    is_days bit NOT NULL DEFAULT 0,
    engine_num smallint NOT NULL DEFAULT 1,
    meter smallint NOT NULL DEFAULT 0,
    is_bulletin bit NOT NULL DEFAULT 0,
    amendment_no varchar(50) NULL,
    is_one_time bit NOT NULL DEFAULT 0,
    interval_hrs float NULL,
    interval_cycles float NULL,
    interval_months float NULL,
    last_modified datetime NULL,
    last_modified_by bigint NULL
);

CREATE TABLE Compliance_Heli_Insp_History (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    f_id int NOT NULL,
    compl_date datetime NULL,
    compl_tt float NULL,
    compl_tc float NULL,
    inspector_id bigint NULL,
    entered_by bigint NULL,
    is_historical bit NOT NULL DEFAULT 0,
    notes varchar(200) NULL
);

CREATE TABLE Aircraft_Compressions (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NOT NULL,
    comp_date datetime NULL,
    eng_a varchar(20) NULL,
    a1 varchar(20) NULL,
    a2 varchar(20) NULL,
    a3 varchar(20) NULL,
    a4 varchar(20) NULL,
    a5 varchar(20) NULL,
    a6 varchar(20) NULL,
    eng_b varchar(20) NULL,
    b1 varchar(20) NULL,
    b2 varchar(20) NULL,
    b3 varchar(20) NULL,
    b4 varchar(20) NULL,
    b5 varchar(20) NULL,
    b6 varchar(20) NULL
);

CREATE TABLE Custom_Fields (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    for_what varchar(50) NOT NULL,
    field_def varchar(50) NOT NULL,
    field_name varchar(50) NULL,
    field_type varchar(20) NULL,
    field_order int NOT NULL DEFAULT 0,
    maint_single bit NOT NULL DEFAULT 1,
    maint_twin bit NOT NULL DEFAULT 1,
    maint_turbine bit NOT NULL DEFAULT 1,
    maint_jet bit NOT NULL DEFAULT 1
);

CREATE TABLE Custom_Fields_Values (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    for_what varchar(50) NOT NULL,
    loc_id varchar(50) NOT NULL,
    record_id bigint NOT NULL DEFAULT 0,
    record_key varchar(100) NOT NULL DEFAULT '',
    field_def varchar(50) NOT NULL,
    field_value varchar(255) NULL
);

CREATE TABLE Aircraft (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NOT NULL,
    year varchar(10) NULL,
    eng_type varchar(50) NULL,
    serial varchar(50) NULL,
    sort_type varchar(50) NULL,
    name varchar(50) NULL,
    make varchar(50) NULL,
    model varchar(50) NULL,
    qb_class varchar(50) NULL,
    times_profile varchar(50) NULL,
    rate_name varchar(50) NULL,
    contract_rates bit NOT NULL DEFAULT 0,
    location varchar(50) NULL,
    fuel_code varchar(50) NULL,
    is_fleet bit NOT NULL DEFAULT 0,
    l_dis float NOT NULL DEFAULT 0,
    l_dis_use bit NOT NULL DEFAULT 0,
    p_dis float NOT NULL DEFAULT 0,
    p_dis_use bit NOT NULL DEFAULT 0,
    p_dis_cost bit NOT NULL DEFAULT 0,
    notax_parts bit NOT NULL DEFAULT 0,
    notax_labor bit NOT NULL DEFAULT 0,
    hide_upcoming bit NOT NULL DEFAULT 0,
    parts_program varchar(50) NULL,
    lkit_class varchar(50) NULL,
    use_spec_rate bit NOT NULL DEFAULT 0,
    spec_rate float NOT NULL DEFAULT 0,
    fuel_discount float NOT NULL DEFAULT 0,
    fuel_discount_type int NOT NULL DEFAULT 0,
    fuel_discount_use bit NOT NULL DEFAULT 0,
    fuel_grouping varchar(50) NULL,
    fuel_prepaid_grouping varchar(50) NULL,
    fuel_notes text NULL,
    fuel_terms varchar(50) NULL
);

CREATE TABLE WO_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    work_order varchar(50) NULL,
    nnumber varchar(50) NULL,
    status varchar(50) NULL,
    is_ro bit NOT NULL DEFAULT 0,
    loc_id varchar(50) NULL,
    primary_customer varchar(100) NULL,
    is_quote bit NOT NULL DEFAULT 0,
    company_name varchar(100) NULL,
    date_complete datetime NULL,
    sales_person varchar(50) NULL,
    date_created datetime NULL,
    due_by datetime NULL,
    wo_type varchar(50) NULL,
    status_type varchar(50) NULL,
    currency_override varchar(50) NULL,
    customer_po varchar(50) NULL,
    invoice_disclaimer varchar(100) NULL,
    ro_ship_attn varchar(100) NULL,
    ro_ship_date datetime NULL,
    ro_ship_method varchar(50) NULL,
    terms varchar(50) NULL,
    date_modified datetime NULL,
    quote_number varchar(50) NULL,
    lead_tech varchar(50) NULL,
    status_notes text NULL,
    service_quote varchar(50) NULL,
    acct_invoice varchar(50) NULL,
    deposits text NULL,
    min_hours float NOT NULL DEFAULT 0,
    overtime float NOT NULL DEFAULT 0,
    add_hrs_inspect float NOT NULL DEFAULT 0,
    misc_notes text NULL,
    misc_depart varchar(50) NULL,
    ship_nocharge bit NOT NULL DEFAULT 0,
    ac_times_profile varchar(50) NULL,
    ro_ship_tracking varchar(50) NULL,
    no_integration bit NOT NULL DEFAULT 0,
    default_customer varchar(100) NULL,
    ac_rate varchar(50) NULL,
    bill_method varchar(50) NULL,
    rate_hour float NOT NULL DEFAULT 0,
    tech_min float NOT NULL DEFAULT 0,
    special_rate_use bit NOT NULL DEFAULT 0,
    special_rate float NOT NULL DEFAULT 0,
    is_internal bit NOT NULL DEFAULT 0,
    dis_labor_use bit NOT NULL DEFAULT 0,
    dis_labor float NOT NULL DEFAULT 0,
    dis_labor_flat float NOT NULL DEFAULT 0,
    dis_parts_use bit NOT NULL DEFAULT 0,
    dis_parts float NOT NULL DEFAULT 0,
    dis_parts_flat float NOT NULL DEFAULT 0,
    dis_parts_cost bit NOT NULL DEFAULT 0,
    no_markup bit NOT NULL DEFAULT 0,
    use_dealer bit NOT NULL DEFAULT 0,
    epa_use bit NOT NULL DEFAULT 0,
    epa_twin bit NOT NULL DEFAULT 0,
    epa float NOT NULL DEFAULT 0,
    oil_use bit NOT NULL DEFAULT 0,
    oil_twin bit NOT NULL DEFAULT 0,
    oil float NOT NULL DEFAULT 0,
    fuel_use bit NOT NULL DEFAULT 0,
    fuel_gallons float NOT NULL DEFAULT 0,
    fuel_price float NOT NULL DEFAULT 0,
    supplies_use bit NOT NULL DEFAULT 0,
    supplies float NOT NULL DEFAULT 0,
    supplies_method varchar(50) NULL,
    supplies_pmethod varchar(50) NULL,
    supplies_above float NOT NULL DEFAULT 0,
    supplies_below float NOT NULL DEFAULT 0,
    supplies_breakoff float NOT NULL DEFAULT 0,
    taxcredit_use bit NOT NULL DEFAULT 0,
    taxcredit float NOT NULL DEFAULT 0,
    pilot_use bit NOT NULL DEFAULT 0,
    pilot float NOT NULL DEFAULT 0,
    tire_use bit NOT NULL DEFAULT 0,
    tire_count float NOT NULL DEFAULT 0,
    tire_each float NOT NULL DEFAULT 0,
    misc_use bit NOT NULL DEFAULT 0,
    misc float NOT NULL DEFAULT 0,
    misc_descrip varchar(100) NULL,
    taxable bit NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0,
    tax_labor_osr bit NOT NULL DEFAULT 0,
    tax_parts_osr bit NOT NULL DEFAULT 0,
    tax_shipin bit NOT NULL DEFAULT 0,
    tax_shipout bit NOT NULL DEFAULT 0,
    tax_shipin_osr bit NOT NULL DEFAULT 0,
    tax_shipout_osr bit NOT NULL DEFAULT 0,
    tax_epa bit NOT NULL DEFAULT 0,
    tax_oil bit NOT NULL DEFAULT 0,
    tax_fuel bit NOT NULL DEFAULT 0,
    tax_supplies bit NOT NULL DEFAULT 0,
    tax_pilot bit NOT NULL DEFAULT 0,
    tax_tire bit NOT NULL DEFAULT 0,
    tax_misc bit NOT NULL DEFAULT 0,
    tax_cores bit NOT NULL DEFAULT 0,
    tax_cores_credit bit NOT NULL DEFAULT 0,
    tax_method varchar(50) NULL,
    tax_rate float NOT NULL DEFAULT 0,
    tax_rate_above float NOT NULL DEFAULT 0,
    tax_rate_below float NOT NULL DEFAULT 0,
    tax_rate_breakoff float NOT NULL DEFAULT 0,
    warranty_date datetime NULL,
    totals_exported datetime NULL,
    totals_exported_warr datetime NULL
);

CREATE TABLE WO_Status (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    status varchar(50) NOT NULL,
    status_type varchar(50) NOT NULL,
    status_order int NULL
);
INSERT INTO WO_Status (status, status_type, status_order) VALUES ('Open', 'Open', 1);
INSERT INTO WO_Status (status, status_type, status_order) VALUES ('Completed', 'Completed', 2);
INSERT INTO WO_Status (status, status_type, status_order) VALUES ('Void', 'Void', 3);

CREATE TABLE Users (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(50) NOT NULL,
    password varchar(50) NULL,
    initials varchar(10) NULL,
    loc_id varchar(50) NOT NULL DEFAULT '',
    is_disabled bit NOT NULL DEFAULT 0,
    all_locations bit NOT NULL DEFAULT 0,
    is_inspect bit NOT NULL DEFAULT 0,
    is_inspect_limited bit NOT NULL DEFAULT 0,
    inspect_password varchar(50) NULL,
    parts_inspect bit NOT NULL DEFAULT 0,
    parts_inspect_always bit NOT NULL DEFAULT 0,
    receive_parts_request_msgs bit NOT NULL DEFAULT 0,
    timeclock_code varchar(50) NULL,
    timeclock_offset float NOT NULL DEFAULT 0,
    grouping varchar(50) NULL,
    cost float NOT NULL DEFAULT 0,
    ro_parts_edit bit NOT NULL DEFAULT 0,
    wo_parts_edit bit NOT NULL DEFAULT 0,
    admin_menu bit NOT NULL DEFAULT 0,
    default_company varchar(100) NULL,
    ac_duplicateadsappliances bit NOT NULL DEFAULT 0,
    admin_menu_techtrack bit NOT NULL DEFAULT 0,
    accessalllocations bit NOT NULL DEFAULT 0,
    admin_delete_all bit NOT NULL DEFAULT 0,
    colorful_ui bit NOT NULL DEFAULT 0,
    create_otc bit NOT NULL DEFAULT 0,
    create_po bit NOT NULL DEFAULT 0,
    create_ro bit NOT NULL DEFAULT 0,
    create_wo bit NOT NULL DEFAULT 0,
    disableusedifferentcompany bit NOT NULL DEFAULT 0,
    edit_customitems bit NOT NULL DEFAULT 0,
    edit_actionitems bit NOT NULL DEFAULT 0,
    edit_aircraft bit NOT NULL DEFAULT 0,
    edit_currencies bit NOT NULL DEFAULT 0,
    edit_lkits_atas bit NOT NULL DEFAULT 0,
    edit_mp bit NOT NULL DEFAULT 0,
    edit_po bit NOT NULL DEFAULT 0,
    fuel_batchretailupdate bit NOT NULL DEFAULT 0,
    fuel_invoice_view bit NOT NULL DEFAULT 0,
    fuel_move bit NOT NULL DEFAULT 0,
    fuel_setup_view bit NOT NULL DEFAULT 0,
    fuel_sumping bit NOT NULL DEFAULT 0,
    fuel_viewtruckinfolist bit NOT NULL DEFAULT 0,
    import_export_wos bit NOT NULL DEFAULT 0,
    po_assignpartstotech bit NOT NULL DEFAULT 0,
    wo_preq_always_approve bit NOT NULL DEFAULT 0,
    wo_preq_batch_approve bit NOT NULL DEFAULT 0,
    wo_preq_mark_issued bit NOT NULL DEFAULT 0,
    wo_preq_movebackuplist bit NOT NULL DEFAULT 0,
    wo_preq_mark_received bit NOT NULL DEFAULT 0,
    default_manuf_number bit NOT NULL DEFAULT 0,
    rpt_twopageview bit NOT NULL DEFAULT 0,
    timeclock_makeadjustments bit NOT NULL DEFAULT 0,
    ac_times_only bit NOT NULL DEFAULT 0,
    link_color_blue bit NOT NULL DEFAULT 0,
    use_messenger bit NOT NULL DEFAULT 0,
    viewactivetimeclocks bit NOT NULL DEFAULT 0,
    view_at bit NOT NULL DEFAULT 0,
    view_activetimers_full bit NOT NULL DEFAULT 0,
    view_prefs bit NOT NULL DEFAULT 0,
    view_tech bit NOT NULL DEFAULT 0,
    view_sma_log bit NOT NULL DEFAULT 0,
    view_cores bit NOT NULL DEFAULT 0,
    view_otj_reports bit NOT NULL DEFAULT 0,
    tclock_adjust bit NOT NULL DEFAULT 0,
    view_tools bit NOT NULL DEFAULT 0,
    view_cust bit NOT NULL DEFAULT 0,
    view_mp bit NOT NULL DEFAULT 0,
    view_mv bit NOT NULL DEFAULT 0,
    view_otc bit NOT NULL DEFAULT 0,
    view_po bit NOT NULL DEFAULT 0,
    view_ro bit NOT NULL DEFAULT 0,
    view_sch bit NOT NULL DEFAULT 0,
    view_wo bit NOT NULL DEFAULT 0,
    woro_big_export bit NOT NULL DEFAULT 0,
    wo_techlog_delete bit NOT NULL DEFAULT 0,
    email varchar(100) NULL,
    edit_sch bit NOT NULL DEFAULT 0,
    create_cust bit NOT NULL DEFAULT 0,
    is_tech bit NOT NULL DEFAULT 0,
    ro_receiving bit NOT NULL DEFAULT 0,
    data_admin bit NOT NULL DEFAULT 0,
    cert_number varchar(50) NULL,
    mp_vendorprice_add bit NOT NULL DEFAULT 0,
    mp_vendorprice_delete bit NOT NULL DEFAULT 0,
    mp_snapshot_view bit NOT NULL DEFAULT 0,
    mp_snapshot_create bit NOT NULL DEFAULT 0,
    mp_export_history bit NOT NULL DEFAULT 0,
    acc_MP_photos bit NOT NULL DEFAULT 0,
    acc_MP_files bit NOT NULL DEFAULT 0,
    pwd_unlock bit NOT NULL DEFAULT 0,
    is_tech_allloc bit NOT NULL DEFAULT 0,
    limit_caction_use bit NOT NULL DEFAULT 0,
    chg_tech_info bit NOT NULL DEFAULT 0,
    time_over bit NOT NULL DEFAULT 0,
    tech_noaddnametoservice bit NOT NULL DEFAULT 0,
    is_training bit NOT NULL DEFAULT 0,
    wo_login_yes_only bit NOT NULL DEFAULT 0,
    inspect_rii bit NOT NULL DEFAULT 0,
    limit_wo_signoffs bit NOT NULL DEFAULT 0,
    chk_msgs_when_login_timer bit NOT NULL DEFAULT 0,
    notify_mp_expiring bit NOT NULL DEFAULT 0,
    notify_mp_expired bit NOT NULL DEFAULT 0,
    notify_mp_minlevels bit NOT NULL DEFAULT 0,
    notify_tools_expired bit NOT NULL DEFAULT 0,
    notify_tools_expiring bit NOT NULL DEFAULT 0,
    notify_vendor_approval bit NOT NULL DEFAULT 0,
    noprnt_lb_ifnotcompleted bit NOT NULL DEFAULT 0,
    wo_no_view_timereport_cost bit NOT NULL DEFAULT 0,
    wo_hideallrates_rpts bit NOT NULL DEFAULT 0,
    view_totals_otc bit NOT NULL DEFAULT 0,
    view_totals_po bit NOT NULL DEFAULT 0,
    view_totals_wo bit NOT NULL DEFAULT 0,
    log_stock_chgs bit NOT NULL DEFAULT 0,
    wo_parts_default_qtyused_0 bit NOT NULL DEFAULT 0,
    inspect_p bit NOT NULL DEFAULT 0,
    always_inspect_p bit NOT NULL DEFAULT 0,
    receive_cores bit NOT NULL DEFAULT 0,
    otc_edit_acct_invoice_num bit NOT NULL DEFAULT 0,
    woro_edit_acct_invoice_num bit NOT NULL DEFAULT 0,
    mparts_batch_price_update bit NOT NULL DEFAULT 0,
    woro_chg_nnum_or_cust bit NOT NULL DEFAULT 0,
    wo_pic_access bit NOT NULL DEFAULT 0,
    wo_allowpartsdeduction_onadd bit NOT NULL DEFAULT 0,
    otc_allowpartsdeduction_onadd bit NOT NULL DEFAULT 0,
    otc_edit_deduct bit NOT NULL DEFAULT 0,
    override_billinginfoedit_quotes bit NOT NULL DEFAULT 0,
    compliance_overrides bit NOT NULL DEFAULT 0,
    ro_canreceive bit NOT NULL DEFAULT 0,
    disable_ask_clipboard_export bit NOT NULL DEFAULT 0,
    use_gray_printouts bit NOT NULL DEFAULT 0,
    check_upgrades bit NOT NULL DEFAULT 0,
    upgrade_only_notify bit NOT NULL DEFAULT 0,
    create_cores bit NOT NULL DEFAULT 0,
    edit_cores bit NOT NULL DEFAULT 0,
    delete_cores bit NOT NULL DEFAULT 0,
    edit_otc bit NOT NULL DEFAULT 0,
    delete_otc bit NOT NULL DEFAULT 0,
    acc_AC_photos bit NOT NULL DEFAULT 1,
    acc_AC_files bit NOT NULL DEFAULT 1,
    acc_Cust_photos bit NOT NULL DEFAULT 1,
    acc_Cust_files bit NOT NULL DEFAULT 1,
    acc_OTC_photos bit NOT NULL DEFAULT 1,
    acc_OTC_files bit NOT NULL DEFAULT 1,
    acc_PO_photos bit NOT NULL DEFAULT 1,
    acc_PO_files bit NOT NULL DEFAULT 1,
    timeclock_start24 varchar(10) NULL,
    name_first varchar(50) NULL,
    name_last varchar(50) NULL,
    wo_login_notintclock bit NOT NULL DEFAULT 0,
    is_general_login bit NOT NULL DEFAULT 0,
    wo_category_override varchar(50) NULL,
    ro_category_override varchar(50) NULL,
    wo_department_override varchar(50) NULL,
    ro_department_override varchar(50) NULL,
    license_expires varchar(30) NULL,
    license2_expires varchar(30) NULL,
    license2_name varchar(50) NULL,
    scheduler_groups varchar(255) NULL,
    employee_id varchar(50) NULL
);

CREATE TABLE Vendors (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vendor varchar(50) NOT NULL,
    phone varchar(50) NULL,
    contact varchar(50) NULL,
    address varchar(100) NULL,
    address2 varchar(100) NULL,
    city varchar(50) NULL,
    state varchar(50) NULL,
    zip varchar(50) NULL,
    email varchar(100) NULL,
    notes text NULL,
    alt_phone varchar(50) NULL,
    fax varchar(50) NULL,
    account varchar(50) NULL,
    class varchar(50) NULL,
    translate_to varchar(50) NULL
);

CREATE TABLE AC_Owner (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    is_owner bit NOT NULL DEFAULT 0
);

CREATE TABLE Aircraft_Maint (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ac_tt float NOT NULL DEFAULT 0,
    nnumber varchar(50) NULL,
    is_wo bit NOT NULL DEFAULT 0,
    ac_tach_corr float NOT NULL DEFAULT 0,
    airframe_lndgs float NOT NULL DEFAULT 0,
    ac_hobbs float NOT NULL DEFAULT 0,
    ac_use_hobbs bit NOT NULL DEFAULT 0,
    eng_serial_l varchar(50) NULL,
    eng_serial_r varchar(50) NULL,
    eng_model_l varchar(50) NULL,
    eng_model_r varchar(50) NULL,
    trb_eng1_tc float NOT NULL DEFAULT 0,
    trb_eng2_tc float NOT NULL DEFAULT 0,
    trb_eng3_tc float NOT NULL DEFAULT 0,
    ac_tach float NOT NULL DEFAULT 0,
    wo_id bigint NOT NULL DEFAULT 0,
    eng_tt_l float NOT NULL DEFAULT 0,
    eng_tt_r float NOT NULL DEFAULT 0,
    trb_eng1_tt float NOT NULL DEFAULT 0,
    trb_eng2_tt float NOT NULL DEFAULT 0,
    trb_eng3_tt float NOT NULL DEFAULT 0,
    next_annual datetime NULL,
    next_elt datetime NULL,
    next_corrosion datetime NULL,
    next_o2 datetime NULL,
    next_far411 datetime NULL,
    next_far413 datetime NULL,
    warranty_date datetime NULL,
    ac_battery datetime NULL,
    last_oil_date datetime NULL,
    reg_expires datetime NULL,
    last_oil_time varchar(50) NULL,
    airswitch float NOT NULL DEFAULT 0,
    tach_is_flight_time bit NOT NULL DEFAULT 0,
    use_engine bit NOT NULL DEFAULT 1,
    eng_tsmoh_l varchar(20) NULL,
    eng_tsmoh_r varchar(20) NULL,
    eng_oh_l datetime NULL,
    eng_oh_r datetime NULL,
    eng_tbo varchar(20) NULL,
    eng_vac_l varchar(20) NULL,
    eng_vac_r varchar(20) NULL,
    eng_tsn_l varchar(20) NULL,
    eng_tsn_r varchar(20) NULL,
    eng_man varchar(50) NULL,
    trb_eng1_model varchar(50) NULL,
    trb_eng1_serial varchar(50) NULL,
    trb_eng1_vac varchar(20) NULL,
    trb_eng1_use bit NOT NULL DEFAULT 0,
    trb_eng1_tso varchar(20) NULL,
    trb_eng1_tcso varchar(20) NULL,
    trb_eng1_hsi varchar(20) NULL,
    trb_eng2_model varchar(50) NULL,
    trb_eng2_serial varchar(50) NULL,
    trb_eng2_vac varchar(20) NULL,
    trb_eng2_use bit NOT NULL DEFAULT 0,
    trb_eng2_tso varchar(20) NULL,
    trb_eng2_tcso varchar(20) NULL,
    trb_eng2_hsi varchar(20) NULL,
    trb_eng3_model varchar(50) NULL,
    trb_eng3_serial varchar(50) NULL,
    trb_eng3_vac varchar(20) NULL,
    trb_eng3_use bit NOT NULL DEFAULT 0,
    trb_eng3_tso varchar(20) NULL,
    trb_eng3_tcso varchar(20) NULL,
    trb_eng3_hsi varchar(20) NULL,
    prop_tspoh_l varchar(20) NULL,
    prop_tspoh_r varchar(20) NULL,
    prop_oh_l datetime NULL,
    prop_oh_r datetime NULL,
    prop_serial_l varchar(50) NULL,
    prop_serial_r varchar(50) NULL,
    prop_tt_l varchar(20) NULL,
    prop_tt_r varchar(20) NULL,
    prop_model_l varchar(50) NULL,
    prop_model_r varchar(50) NULL,
    prop_tbo varchar(20) NULL,
    prop_lastbal_l varchar(20) NULL,
    prop_lastbal_r varchar(20) NULL,
    prop_tsn_l varchar(20) NULL,
    prop_tsn_r varchar(20) NULL,
    prop_man varchar(50) NULL,
    apu_make varchar(50) NULL,
    apu_model varchar(50) NULL,
    apu_serial varchar(50) NULL,
    apu_tso varchar(20) NULL,
    apu_tc varchar(20) NULL,
    apu_tcso varchar(20) NULL,
    apu_tsn varchar(20) NULL,
    gross_weight varchar(50) NULL,
    airframe_tt varchar(20) NULL,
    ac_50hr varchar(20) NULL,
    ac_100hr varchar(20) NULL,
    ac_heaterhobbs varchar(20) NULL
);

CREATE TABLE Company (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_name varchar(100) NULL,
    is_main bit NOT NULL DEFAULT 0,
    loc_id varchar(50) NULL,
    serial varchar(25) NULL,
    serial_prox varchar(25) NULL,
    serial_proxl varchar(25) NULL,
    serial_mcomp varchar(25) NULL,
    serial_otc varchar(25) NULL,
    serial_ro varchar(25) NULL,
    serial_sch varchar(25) NULL,
    serial_timeclock varchar(25) NULL,
    serial_partsle varchar(25) NULL,
    serial_greatplains varchar(25) NULL,
    serial_intlogging varchar(25) NULL,
    licensed int NOT NULL DEFAULT 0,
    extra_companies int NOT NULL DEFAULT 0,
    mloc_companies int NOT NULL DEFAULT 0,
    support_end varchar(20) NULL,
    support_notes varchar(1000) NULL,
    city varchar(50) NULL,
    phone_otc varchar(50) NULL,
    fax_otc varchar(50) NULL,
    airport_id varchar(50) NULL
);

CREATE TABLE Compliance_Airframe (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    due_next_hrs float NOT NULL DEFAULT 0,
    time_limit float NOT NULL DEFAULT 0,
    time_at_install float NOT NULL DEFAULT 0,
    ac_tt_at_install float NOT NULL DEFAULT 0,
    f_id bigint NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    ata_code varchar(50) NULL,
    type int NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    serial varchar(50) NULL,
    disable_time_limit bit NOT NULL DEFAULT 0,
    date_installed datetime NULL,
    notes text NULL,
    inactive bit NOT NULL DEFAULT 0,
    ac_tach_at_install float NOT NULL DEFAULT 0,
    due_next_acttcalc_willbe float NOT NULL DEFAULT 0
);

CREATE TABLE Compliance_Engine (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    due_next_hrs float NOT NULL DEFAULT 0,
    due_next_engtt_willbe float NOT NULL DEFAULT 0,
    due_next_cycles float NOT NULL DEFAULT 0,
    due_next_engcycles_willbe float NOT NULL DEFAULT 0,
    time_limit float NOT NULL DEFAULT 0,
    time_at_install float NOT NULL DEFAULT 0,
    f_id bigint NOT NULL DEFAULT 0,
    eng_tt_at_install float NOT NULL DEFAULT 0,
    time_limit_cycles float NOT NULL DEFAULT 0,
    cycles_at_install float NOT NULL DEFAULT 0,
    eng_cycles_at_install float NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    ata_code varchar(50) NULL,
    linked_engine smallint NOT NULL DEFAULT 0,
    type int NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    serial varchar(50) NULL,
    disable_time_limit bit NOT NULL DEFAULT 0,
    date_installed datetime NULL,
    ac_tt_at_install float NOT NULL DEFAULT 0,
    notes text NULL,
    inactive bit NOT NULL DEFAULT 0,
    ac_tach_at_install float NOT NULL DEFAULT 0
);

CREATE TABLE Compliance_Insp (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    due_next_date datetime NULL,
    due_next_hrs float NOT NULL DEFAULT 0,
    f_id bigint NOT NULL DEFAULT 0,
    due_ntrvl_hrs float NOT NULL DEFAULT 0,
    due_ntrvl_months float NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    ata_code varchar(50) NULL,
    due_next_acttcalc_willbe float NOT NULL DEFAULT 0,
    type int NOT NULL DEFAULT 0,
    notes text NULL,
    inactive bit NOT NULL DEFAULT 0,
    allow_negatives bit NOT NULL DEFAULT 0
);

CREATE TABLE Compliance_Insp_History (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    f_id bigint NOT NULL DEFAULT 0,
    f_UserID bigint NOT NULL DEFAULT 0,
    compl_date datetime NULL,
    compl_hours float NOT NULL DEFAULT 0
);

CREATE TABLE Cores (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    type int NOT NULL DEFAULT 0,
    company_name varchar(100) NULL,
    fid bigint NOT NULL DEFAULT 0,
    otc_id bigint NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    core_charge float NOT NULL DEFAULT 0,
    tax float NOT NULL DEFAULT 0,
    credited bit NOT NULL DEFAULT 0,
    vendor varchar(50) NULL,
    customer_name varchar(100) NULL,
    serial varchar(50) NULL,
    main_number varchar(50) NULL,
    item_num float NOT NULL DEFAULT 0,
    otc_kit_id bigint NOT NULL DEFAULT 0,
    date_created datetime NULL,
    sent bit NOT NULL DEFAULT 0,
    date_sent datetime NULL,
    po_num varchar(50) NULL,
    credit_date datetime NULL,
    credit_memo varchar(50) NULL,
    notes varchar(3999) NULL
);

CREATE TABLE Counties (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    county varchar(50) NULL,
    tax_rate float NOT NULL DEFAULT 0
);

CREATE TABLE Customers (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    phn_work varchar(50) NULL,
    city varchar(50) NULL,
    inactive bit NOT NULL DEFAULT 0,
    name2 varchar(50) NULL,
    title varchar(50) NULL,
    show_name2 bit NOT NULL DEFAULT 0,
    address varchar(100) NULL,
    address2 varchar(100) NULL,
    state varchar(50) NULL,
    zip varchar(50) NULL,
    country varchar(50) NULL,
    use_country bit NOT NULL DEFAULT 0,
    ship_address varchar(100) NULL,
    ship_address2 varchar(100) NULL,
    ship_city varchar(50) NULL,
    ship_state varchar(50) NULL,
    ship_zip varchar(50) NULL,
    ship_country varchar(50) NULL,
    ship_use_country bit NOT NULL DEFAULT 0,
    phn_home varchar(50) NULL,
    phn_cell varchar(50) NULL,
    phn_fax varchar(50) NULL,
    phn_pager varchar(50) NULL,
    email varchar(100) NULL,
    use_dealer bit NOT NULL DEFAULT 0,
    taxable bit NOT NULL DEFAULT 0,
    curr varchar(50) NULL,
    curr_use bit NOT NULL DEFAULT 0,
    cust_since datetime NULL,
    county varchar(50) NULL,
    terms varchar(50) NULL,
    ro_acrate float NOT NULL DEFAULT 0,
    ro_dis_labor float NOT NULL DEFAULT 0,
    ro_dis_labor_use bit NOT NULL DEFAULT 0,
    ro_dis_parts float NOT NULL DEFAULT 0,
    ro_dis_parts_use bit NOT NULL DEFAULT 0,
    ro_dis_parts_cost bit NOT NULL DEFAULT 0,
    approval_username varchar(50) NULL,
    approval_password varchar(50) NULL,
    last_modified datetime NULL,
    last_user varchar(50) NULL,
    last_program varchar(50) NULL,
    tax_id varchar(50) NULL,
    notify_notes bit NOT NULL DEFAULT 0,
    sales_person varchar(50) NULL,
    notify_notes_ro bit NOT NULL DEFAULT 0,
    notes text NULL,
    translate_to varchar(50) NULL,
    ro_rate_name varchar(50) NULL,
    no_shop_supplies bit NOT NULL DEFAULT 0,
    account_number varchar(50) NULL,
    always_owner_auth bit NOT NULL DEFAULT 0,
    county_always bit NOT NULL DEFAULT 0,
    tax_exempt_expires datetime NULL,
    ro_notes text NULL
);

CREATE TABLE Customers_OTCInfo (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cust_id bigint NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0,
    account varchar(50) NULL,
    cc_type varchar(50) NULL,
    cc_name varchar(50) NULL,
    cc_expire varchar(50) NULL,
    username varchar(50) NULL,
    password varchar(50) NULL,
    resale varchar(50) NULL,
    cc_num varchar(50) NULL,
    cc_cvc varchar(10) NULL,
    cust_class varchar(50) NULL,
    terms varchar(50) NULL,
    def_shipmethod varchar(50) NULL,
    def_payment varchar(50) NULL,
    def_shipto varchar(50) NULL,
    is_disabled bit NOT NULL DEFAULT 0,
    parts_dis bit NOT NULL DEFAULT 0,
    parts_percent float NOT NULL DEFAULT 0,
    parts_dis_overcost bit NOT NULL DEFAULT 0,
    use_levels bit NOT NULL DEFAULT 0,
    price_level varchar(50) NULL,
    use_max_amount bit NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    notify_notes bit NOT NULL DEFAULT 0
);

CREATE TABLE Customers_Totals_OTC (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    otc_id bigint NOT NULL DEFAULT 0,
    cust_id bigint NOT NULL DEFAULT 0,
    num int NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    date_processed datetime NULL,
    total_cost float NOT NULL DEFAULT 0,
    total_parts float NOT NULL DEFAULT 0,
    total_parts_taxable float NOT NULL DEFAULT 0,
    total_profit float NOT NULL DEFAULT 0,
    total_markup float NOT NULL DEFAULT 0,
    total_aog float NOT NULL DEFAULT 0,
    total_dropship float NOT NULL DEFAULT 0,
    total_hazard float NOT NULL DEFAULT 0,
    total_misc float NOT NULL DEFAULT 0,
    total_shipin float NOT NULL DEFAULT 0,
    total_shipout float NOT NULL DEFAULT 0,
    total_shipping float NOT NULL DEFAULT 0,
    total_allothercharges float NOT NULL DEFAULT 0,
    tax_items float NOT NULL DEFAULT 0,
    tax_breakdown text NULL,
    total_tax float NOT NULL DEFAULT 0,
    total_amount float NOT NULL DEFAULT 0,
    total_deposit float NOT NULL DEFAULT 0,
    total_balance float NOT NULL DEFAULT 0,
    conv_rate float NOT NULL DEFAULT 0,
    restock_fee float NOT NULL DEFAULT 0,
    usage_tax float NOT NULL DEFAULT 0
);

CREATE TABLE Customers_Totals_WORO (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    customer_name varchar(50) NULL,
    wo_id bigint NOT NULL DEFAULT 0,
    date_processed datetime NULL,
    total_labor float NOT NULL DEFAULT 0,
    total_parts float NOT NULL DEFAULT 0,
    total_shipping float NOT NULL DEFAULT 0,
    total_addcharges float NOT NULL DEFAULT 0,
    total_tax float NOT NULL DEFAULT 0,
    total_deposit float NOT NULL DEFAULT 0,
    total_amount float NOT NULL DEFAULT 0,
    total_hours float NOT NULL DEFAULT 0
);

CREATE TABLE Deposits (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    who_paid varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    type int NOT NULL DEFAULT 0,
    type_payment int NOT NULL DEFAULT 0,
    amount float NOT NULL DEFAULT 0,
    currency varchar(50) NULL,
    check_num varchar(50) NULL,
    cc_number varchar(50) NULL,
    cc_name varchar(50) NULL,
    cc_type varchar(50) NULL,
    cc_expire varchar(50) NULL,
    cc_authorization varchar(50) NULL,
    c_date datetime NULL,
    cc_cvc varchar(10) NULL
);

CREATE TABLE Fuel_Invent (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    qty float NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0,
    cost float NOT NULL DEFAULT 0,
    date_added datetime NULL,
    added_by varchar(50) NULL
);

CREATE TABLE Fuel_Invent_Log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid_item bigint NOT NULL DEFAULT 0,
    fid_invent bigint NOT NULL DEFAULT 0,
    trans_type varchar(50) NULL,
    from_name varchar(50) NULL,
    to_name varchar(50) NULL,
    invoice varchar(50) NULL,
    qty float NOT NULL DEFAULT 0,
    cost float NOT NULL DEFAULT 0,
    old_value float NOT NULL DEFAULT 0,
    new_value float NOT NULL DEFAULT 0,
    username varchar(50) NULL,
    date_logged datetime NULL
);

CREATE TABLE Fuel_Items (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    loc_id varchar(50) NULL,
    type int NOT NULL DEFAULT 0,
    descrip varchar(255) NULL,
    cost float NOT NULL DEFAULT 0,
    retail float NOT NULL DEFAULT 0,
    taxable bit NOT NULL DEFAULT 0,
    unit varchar(20) NULL,
    defuel_fee float NOT NULL DEFAULT 0,
    fid_truck bigint NOT NULL DEFAULT 0,
    fid_tank bigint NOT NULL DEFAULT 0
);

CREATE TABLE Fuel_Meter (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    meter1_end float NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0,
    meter2_end float NOT NULL DEFAULT 0
);

CREATE TABLE Internal_Messages (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    was_received bit NOT NULL DEFAULT 0,
    msg_senton datetime NULL,
    msg_to varchar(50) NULL,
    msg_from varchar(50) NULL,
    msg_subject varchar(100) NULL,
    msg_text text NULL,
    msg_type int NOT NULL DEFAULT 0,
    msg_extrainfo varchar(200) NULL,
    link_type int NOT NULL DEFAULT 0,
    link_id varchar(50) NULL
);

CREATE TABLE Kits_Labor_Parts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    descrip varchar(3999) NULL
);

CREATE TABLE Kits_Parts_Indiv (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    qty float NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0
);

CREATE TABLE Kits_Parts_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kit_name varchar(50) NULL,
    descrip varchar(3999) NULL,
    kit_price float NOT NULL DEFAULT 0,
    kit_price_use bit NOT NULL DEFAULT 0,
    owner varchar(50) NULL
);

CREATE TABLE MParts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    manuf_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    class varchar(50) NULL,
    core_use bit NOT NULL DEFAULT 0,
    general_cost float NOT NULL DEFAULT 0,
    general_retail float NOT NULL DEFAULT 0,
    supplier varchar(50) NULL,
    no_autoupdate_retail bit NOT NULL DEFAULT 0,
    unit_measure varchar(50) NULL,
    always_use_retail bit NOT NULL DEFAULT 0,
    online_price float NOT NULL DEFAULT 0,
    online_price_retail float NOT NULL DEFAULT 0,
    core_charge float NOT NULL DEFAULT 0,
    superseded_by varchar(50) NULL,
    alternates text NULL,
    part_type varchar(50) NULL,
    discount_code varchar(50) NULL,
    model_no varchar(50) NULL,
    family varchar(50) NULL,
    line_code varchar(50) NULL,
    weight float NOT NULL DEFAULT 0,
    weight_unit varchar(50) NULL,
    qty_per_label float NOT NULL DEFAULT 0,
    list_price float NOT NULL DEFAULT 0,
    list_currency varchar(50) NULL,
    list_currency_code int NOT NULL DEFAULT 0,
    dealer_percent float NOT NULL DEFAULT 0,
    hazardous_use bit NOT NULL DEFAULT 0,
    hazardous_fee float NOT NULL DEFAULT 0,
    hazardous_notes varchar(3999) NULL,
    no_online bit NOT NULL DEFAULT 0,
    sell_lineservice bit NOT NULL DEFAULT 0,
    has_shelflife bit NOT NULL DEFAULT 0,
    consumable bit NOT NULL DEFAULT 0,
    online_always_use bit NOT NULL DEFAULT 0,
    core_notes varchar(3999) NULL,
    notes text NULL,
    notes_alert varchar(3999) NULL,
    is_serial bit NOT NULL DEFAULT 0
);

CREATE TABLE MParts_PerLoc (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    reorder_vendor varchar(50) NULL,
    auto_reorder bit NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    general_location varchar(50) NULL,
    loc_id varchar(50) NULL,
    qty_ok_date datetime NULL,
    min_level float NOT NULL DEFAULT 0,
    max_level float NOT NULL DEFAULT 0,
    min_order float NOT NULL DEFAULT 0,
    max_order float NOT NULL DEFAULT 0,
    core_qty float NOT NULL DEFAULT 0
);

CREATE TABLE MParts_Serial (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    loc_id varchar(50) NULL,
    cust_id varchar(50) NULL,
    serial varchar(50) NULL,
    cost float NOT NULL DEFAULT 0,
    condition varchar(50) NULL,
    price float NOT NULL DEFAULT 0
);

CREATE TABLE MParts_Stock (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    qty float NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    cust_id varchar(50) NULL,
    loc_id varchar(50) NULL,
    cost float NOT NULL DEFAULT 0,
    condition varchar(50) NULL,
    inspect_date datetime NULL,
    inspect_vendor varchar(50) NULL,
    location varchar(50) NULL,
    inspect_po varchar(50) NULL,
    shelf_life varchar(50) NULL,
    lot varchar(50) NULL,
    retail float NOT NULL DEFAULT 0,
    department varchar(50) NULL
);

CREATE TABLE MParts_Transfer (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    from_loc varchar(50) NULL,
    to_loc varchar(50) NULL,
    qty float NOT NULL DEFAULT 0,
    reason varchar(255) NULL,
    username varchar(50) NULL,
    date_log datetime NULL
);

CREATE TABLE OTC_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sold_by varchar(50) NULL,
    otc_return bit NOT NULL DEFAULT 0,
    po_num varchar(50) NULL,
    otc_type varchar(50) NULL,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    is_invoice bit NOT NULL DEFAULT 0,
    status varchar(50) NULL,
    cust_id bigint NOT NULL DEFAULT 0,
    num int NOT NULL DEFAULT 0,
    date_created datetime NULL,
    date_proc datetime NULL,
    buyer_contact varchar(100) NULL,
    currency_override varchar(50) NULL,
    discount_parts float NOT NULL DEFAULT 0,
    discount_parts_isovercost bit NOT NULL DEFAULT 0,
    discount_parts_use bit NOT NULL DEFAULT 0,
    discount_usedealerprices bit NOT NULL DEFAULT 0,
    hide_notes_printout bit NOT NULL DEFAULT 0,
    notes text NULL,
    ship_method varchar(50) NULL,
    ship_tracking_number varchar(100) NULL,
    terms varchar(50) NULL,
    translate_to varchar(50) NULL,
    tax_wording varchar(50) NULL,
    ship_billto varchar(1000) NULL,
    ship_shipto varchar(1000) NULL,
    backorder_text varchar(100) NULL,
    tax_breakdown_final text NULL,
    quote_num varchar(50) NULL,
    restock_fee float NOT NULL DEFAULT 0,
    ship_in_cost float NOT NULL DEFAULT 0,
    ship_out_cost float NOT NULL DEFAULT 0,
    ship_to varchar(50) NULL,
    ship_other varchar(1000) NULL,
    export_license bit NOT NULL DEFAULT 0,
    partsstore_order_id bigint NOT NULL DEFAULT 0,
    partsstore_sent_ship bit NOT NULL DEFAULT 0
);

CREATE TABLE OTC_UsageTax (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    otc_id bigint NOT NULL DEFAULT 0,
    aog bit NOT NULL DEFAULT 0,
    drop_ship bit NOT NULL DEFAULT 0,
    hazardous bit NOT NULL DEFAULT 0,
    misc_charges bit NOT NULL DEFAULT 0,
    parts bit NOT NULL DEFAULT 0,
    shipping_in bit NOT NULL DEFAULT 0,
    shipping_out bit NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    min_amount float NOT NULL DEFAULT 0,
    tax_percentage float NOT NULL DEFAULT 0
);

CREATE TABLE OTC_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NULL,
    filename varchar(100) NULL,
    caption varchar(255) NULL,
    not_pic bit NULL
);

CREATE TABLE Options_OTC_UsageTax (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    aog bit NOT NULL DEFAULT 0,
    drop_ship bit NOT NULL DEFAULT 0,
    hazardous bit NOT NULL DEFAULT 0,
    misc_charges bit NOT NULL DEFAULT 0,
    parts bit NOT NULL DEFAULT 0,
    shipping_in bit NOT NULL DEFAULT 0,
    shipping_out bit NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    min_amount float NOT NULL DEFAULT 0,
    tax_percentage float NOT NULL DEFAULT 0
);

CREATE TABLE OTC_Parts_Kit (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    qty float NOT NULL DEFAULT 0
);

CREATE TABLE OTC_Parts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    qty_ship float NOT NULL DEFAULT 0,
    cost_ea float NOT NULL DEFAULT 0,
    ship_in float NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0,
    inspect_vendor varchar(50) NULL,
    inspect_po varchar(50) NULL,
    your_price float NOT NULL DEFAULT 0,
    po_num varchar(50) NULL,
    lot varchar(50) NULL,
    general_retail float NOT NULL DEFAULT 0,
    qty_need float NOT NULL DEFAULT 0,
    unit_measure varchar(50) NULL,
    kit_is bit NOT NULL DEFAULT 0,
    kit_part_is bit NOT NULL DEFAULT 0,
    hide_on_invoice bit NOT NULL DEFAULT 0,
    is_pk_pn_with_subkit varchar(10) NULL,
    show_net bit NOT NULL DEFAULT 0,
    serial varchar(50) NULL,
    condition varchar(50) NULL,
    taxable bit NOT NULL DEFAULT 0,
    po_qty float NOT NULL DEFAULT 0,
    stock_qty float NOT NULL DEFAULT 0
);

CREATE TABLE Options (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    lb_floatcategory varchar(50) NULL,
    wo_check_nopriceparts_doall bit NOT NULL DEFAULT 0,
    wo_check_zero_osrs bit NOT NULL DEFAULT 0,
    wo_check_zero_osrs_all bit NOT NULL DEFAULT 0,
    use_auto_price_parts bit NOT NULL DEFAULT 0,
    parts_no_markup bit NOT NULL DEFAULT 0,
    parts_indiv_inspect bit NOT NULL DEFAULT 0,
    parts_extupdate_indiv bit NOT NULL DEFAULT 0,
    usegrayonprintouts bit NOT NULL DEFAULT 0,
    nocarriagereturnsonprintout bit NOT NULL DEFAULT 0,
    userichtextboxes bit NOT NULL DEFAULT 0,
    use4decimalsforfuel bit NOT NULL DEFAULT 0,
    use4decimalsforpo bit NOT NULL DEFAULT 0,
    fuel_is_liters bit NOT NULL DEFAULT 0,
    parts_usemanufacturerpartnum bit NOT NULL DEFAULT 0,
    parts_otcpo_uselinenumbers bit NOT NULL DEFAULT 0,
    parts_matrix bit NOT NULL DEFAULT 0,
    mp_doallpricingmarkup bit NOT NULL DEFAULT 0,
    po_usedepartment bit NOT NULL DEFAULT 0,
    otc_showlinkedpo bit NOT NULL DEFAULT 0,
    wo_parts_nodeductfromaddedit bit NOT NULL DEFAULT 0,
    ro_parts_nodeductfromaddedit bit NOT NULL DEFAULT 0,
    track_wo_itemadjustment_reasons bit NOT NULL DEFAULT 0,
    timeclock_usejobcodes bit NOT NULL DEFAULT 0,
    timeclock_entries_defaultandnoprompt bit NOT NULL DEFAULT 0,
    timeclock_defaultjobcode varchar(50) NULL,
    usedivisions bit NOT NULL DEFAULT 0,
    usingsba bit NOT NULL DEFAULT 0,
    defaultlcid int NULL,
    ebisshared_override_ac varchar(255) NULL,
    mooney_online bit NOT NULL DEFAULT 0,
    use_a4_paper bit NOT NULL DEFAULT 0,
    deposits_are_credits bit NOT NULL DEFAULT 0,
    otc_hide_mparts_retail bit NOT NULL DEFAULT 0,
    mparts_orderstock_showvendor bit NOT NULL DEFAULT 0,
    otc_quote_show_shipto bit NOT NULL DEFAULT 0,
    po_show_approval_printout bit NOT NULL DEFAULT 0,
    po_label_printer varchar(255) NULL,
    wo_logbook_austrailia bit NOT NULL DEFAULT 0,
    techlog_noamountgen bit NOT NULL DEFAULT 0,
    wo_custest_nocreditcards bit NOT NULL DEFAULT 0,
    wo_inv_envelopeheader bit NOT NULL DEFAULT 0,
    wo_inv_keepitemtogether bit NOT NULL DEFAULT 0,
    wo_invoice_itemtotals_right bit NOT NULL DEFAULT 0,
    wo_inv_shoplabor_only_sub bit NOT NULL DEFAULT 0,
    use_biggerfont_lbook bit NOT NULL DEFAULT 0,
    wo_logbook_extralargefont bit NOT NULL DEFAULT 0,
    wo_logbook_xxlfont bit NOT NULL DEFAULT 0,
    woro_est_inv_no_dates bit NOT NULL DEFAULT 0,
    wo_est_show_ownerauth bit NOT NULL DEFAULT 0,
    wo_inv_alwayshideaddchrgs bit NOT NULL DEFAULT 0,
    wo_invoice_alwayshideparts bit NOT NULL DEFAULT 0,
    wo_inv_hide_discrepancy bit NOT NULL DEFAULT 0,
    wo_inv_hide_discrepancy_warr bit NOT NULL DEFAULT 0,
    woinv_hideparts_itemsauthno_items bit NOT NULL DEFAULT 0,
    lbook_hide1of1 bit NOT NULL DEFAULT 0,
    wos_lb_pagenumattop bit NOT NULL DEFAULT 0,
    wos_lb_pgbrk bit NOT NULL DEFAULT 0,
    wo_rpt_discreplist_showsignoffs bit NOT NULL DEFAULT 0,
    wo_maint_rpt_show_rsn bit NOT NULL DEFAULT 0,
    wo_est_nohrs_anywhere bit NOT NULL DEFAULT 0,
    wo_inv_nohrs_anywhere bit NOT NULL DEFAULT 0,
    scheduler_display_by varchar(50) NULL,
    rename_tax varchar(50) NULL,
    wo_lb_nudge_6x4 float NOT NULL DEFAULT 0,
    wo_lb_nudge_5x3 float NOT NULL DEFAULT 0,
    wo_lb_nudge_fullpage float NOT NULL DEFAULT 0,
    otc_show_taxed_parts bit NOT NULL DEFAULT 0,
    otc_show_tax_breakdown bit NOT NULL DEFAULT 0,
    otc_show_tax_breakdown_final bit NOT NULL DEFAULT 0,
    otc_quote_sortbydatecreate bit NOT NULL DEFAULT 0,
    otc_invoice_sortbydatecreate bit NOT NULL DEFAULT 0,
    otc_askfordatecompleted bit NOT NULL DEFAULT 0,
    otc_show_cust_discount bit NOT NULL DEFAULT 0,
    line_show_cust_discounts bit NOT NULL DEFAULT 0,
    line_show_tax_breakdown bit NOT NULL DEFAULT 0,
    physinvent_use_genloc bit NOT NULL DEFAULT 0,
    use_rates_wo bit NOT NULL DEFAULT 0,
    use_rates_ro bit NOT NULL DEFAULT 0,
    use_custom_numbers bit NOT NULL DEFAULT 0,
    wo_signoff_askdate bit NOT NULL DEFAULT 0,
    wo_nofinish_noprimary bit NOT NULL DEFAULT 0,
    wo_compliance_addnotes bit NOT NULL DEFAULT 0,
    wo_signoff_gotonext bit NOT NULL DEFAULT 0,
    wo_signoff_showtime bit NOT NULL DEFAULT 0,
    lb_license_label bit NOT NULL DEFAULT 0,
    lb_footer_main varchar(50) NULL,
    lb_footer_other varchar(50) NULL,
    envelope_two_windows bit NOT NULL DEFAULT 0,
    division_separate_instructions bit NOT NULL DEFAULT 0,
    wo_maint_rpt_askdate bit NOT NULL DEFAULT 0,
    parts_mpqtydelete_reason bit NOT NULL DEFAULT 0,
    parts_dealer_overcost bit NOT NULL DEFAULT 0,
    wo_maint_uptimes_checknowos bit NOT NULL DEFAULT 0,
    continue_towo_markasopen bit NOT NULL DEFAULT 0,
    wo_allowotjsignoff_withlimitedinspectors bit NOT NULL DEFAULT 0,
    allowsignoff_noca bit NOT NULL DEFAULT 0,
    wo_detailed_overrides bit NOT NULL DEFAULT 0,
    wo_detailed_overrides_only bit NOT NULL DEFAULT 0,
    wo_alwaysminhrs_items bit NOT NULL DEFAULT 0,
    wo_everyitem_atacode bit NOT NULL DEFAULT 0,
    wo_askcreateby_shop bit NOT NULL DEFAULT 0,
    wo_auto_ot_isbywo bit NOT NULL DEFAULT 0,
    wo_addnotes_compliance bit NOT NULL DEFAULT 0,
    wo_custreview_hide_wolabor bit NOT NULL DEFAULT 0,
    wo_delete_parts_must_go_stock bit NOT NULL DEFAULT 0,
    wo_askreason_deletepart bit NOT NULL DEFAULT 0,
    wo_nomissingpartsns_b4_finalinsp bit NOT NULL DEFAULT 0,
    nofinish_outstandparts bit NOT NULL DEFAULT 0,
    wo_noauthyes_billasnocharge bit NOT NULL DEFAULT 0,
    wo_no_dbl_delitem_confirm bit NOT NULL DEFAULT 0,
    woro_nostatuschange_amongopen bit NOT NULL DEFAULT 0,
    dontask_tachtimes_wo bit NOT NULL DEFAULT 0,
    woro_noeditstatus_whencontinued bit NOT NULL DEFAULT 0,
    wo_totals_noship_inprofit bit NOT NULL DEFAULT 0,
    dontshow_tachtimes_wo_lb bit NOT NULL DEFAULT 0,
    wo_limit_hrs_to_estimate bit NOT NULL DEFAULT 0,
    wo_maint_updatetimes_checknowos bit NOT NULL DEFAULT 0,
    woro_warranty_nochgauthtoyes bit NOT NULL DEFAULT 0,
    wo_item_auth_yes bit NOT NULL DEFAULT 0,
    qtyused_instock_woro bit NOT NULL DEFAULT 0,
    wo_require_ata_code bit NOT NULL DEFAULT 0,
    woro_list_f_air bit NOT NULL DEFAULT 0,
    woro_signoffs_enter_date bit NOT NULL DEFAULT 0,
    no_wo_complete_open_signoffs bit NOT NULL DEFAULT 0,
    wo_nofinished_wout_primary bit NOT NULL DEFAULT 0,
    wo_signoff_goto_next_final bit NOT NULL DEFAULT 0,
    rii_same_as_final bit NOT NULL DEFAULT 0,
    rii_cannot_work_on_item bit NOT NULL DEFAULT 0,
    wo_signoffscreen_showtime bit NOT NULL DEFAULT 0,
    wo_userodisclaimers bit NOT NULL DEFAULT 0,
    use_tech_codes bit NOT NULL DEFAULT 0,
    wo_departments_userates bit NOT NULL DEFAULT 0,
    wo_verify_ownerauth_no bit NOT NULL DEFAULT 0,
    check_for_part_onitem bit NOT NULL DEFAULT 0,
    wo_warnclose_exceedhrs bit NOT NULL DEFAULT 0,
    wo_est_donottotalwarr bit NOT NULL DEFAULT 0,
    wo_show_caction_est bit NOT NULL DEFAULT 0,
    wo_check_blank_caction bit NOT NULL DEFAULT 0,
    wo_inv_validate_rototalsasosr bit NOT NULL DEFAULT 0,
    check_multi_prices bit NOT NULL DEFAULT 0,
    wo_check_nopriceparts bit NOT NULL DEFAULT 0,
    wo_check_needvsused bit NOT NULL DEFAULT 0,
    wo_inv_askifhideovertime bit NOT NULL DEFAULT 0,
    wo_noask_progressive bit NOT NULL DEFAULT 0,
    no_advanced_taxchecking_wo bit NOT NULL DEFAULT 0,
    wo_validate_ignore_warr bit NOT NULL DEFAULT 0,
    woro_inv_askifdraft bit NOT NULL DEFAULT 0,
    woro_inv_ifdraft_itemstatus bit NOT NULL DEFAULT 0,
    wo_inv_miscchrgnotes_extraspaces bit NOT NULL DEFAULT 0,
    wo_inv_show_total_top bit NOT NULL DEFAULT 0,
    wo_inv_advancedsort bit NOT NULL DEFAULT 0,
    wo_combine_lkits bit NOT NULL DEFAULT 0,
    wo_expand_pkits bit NOT NULL DEFAULT 0,
    wo_showparts_on_comblkits bit NOT NULL DEFAULT 0,
    wo_inv_hideot_flatrate bit NOT NULL DEFAULT 0,
    wo_inv_billesthrs_ifmore bit NOT NULL DEFAULT 0,
    wo_inv_shopsupplies_nowarr bit NOT NULL DEFAULT 0,
    wo_inv_no_osr_inv bit NOT NULL DEFAULT 0,
    woro_inv_hideosr_authno bit NOT NULL DEFAULT 0,
    hide_osr_vendor_estinv bit NOT NULL DEFAULT 0,
    wo_inv_mult_cust_showid bit NOT NULL DEFAULT 0,
    wo_otj_not_billable bit NOT NULL DEFAULT 0,
    wo_inv_show_ata_code bit NOT NULL DEFAULT 0,
    wo_inv_show_ata_code_warronly bit NOT NULL DEFAULT 0,
    wo_show_cust_discounts bit NOT NULL DEFAULT 0,
    woro_show_otcresalenumber bit NOT NULL DEFAULT 0,
    wos_inv_show_date_completed bit NOT NULL DEFAULT 0,
    wos_inv_show_date_created bit NOT NULL DEFAULT 0,
    wo_invoice_departbrkdwn bit NOT NULL DEFAULT 0,
    wo_show_est_oninvoice bit NOT NULL DEFAULT 0,
    wo_show_hours_flat bit NOT NULL DEFAULT 0,
    wo_show_invoice_onwarranty bit NOT NULL DEFAULT 0,
    wo_show_pos_for_parts bit NOT NULL DEFAULT 0,
    wo_inv_parts_showship bit NOT NULL DEFAULT 0,
    wo_inv_esthrs_flat bit NOT NULL DEFAULT 0,
    wo_estinv_breakout_osr bit NOT NULL DEFAULT 0,
    wo_inv_showosr_pn_serial bit NOT NULL DEFAULT 0,
    wo_inv_osr_show_shipping bit NOT NULL DEFAULT 0,
    wo_custinv_showosrdescrip bit NOT NULL DEFAULT 0,
    wo_inv_showretail_if_discounted bit NOT NULL DEFAULT 0,
    wo_invoice_showspecialrate bit NOT NULL DEFAULT 0,
    wo_inv_showstattechrep bit NOT NULL DEFAULT 0,
    wo_show_techs_justnames bit NOT NULL DEFAULT 0,
    wo_show_techs bit NOT NULL DEFAULT 0,
    wo_invoice_show_hours bit NOT NULL DEFAULT 0,
    wo_inv_total_osr_amount bit NOT NULL DEFAULT 0,
    wo_invoice_sumosr_byitemvendor bit NOT NULL DEFAULT 0,
    wo_inv_use_lb_date bit NOT NULL DEFAULT 0,
    hide_listofitemstaxed bit NOT NULL DEFAULT 0,
    wo_show_taxed_parts bit NOT NULL DEFAULT 0,
    wo_show_tax_breakdown_final bit NOT NULL DEFAULT 0,
    wo_show_tax_breakdown bit NOT NULL DEFAULT 0,
    no_rsn_8130s bit NOT NULL DEFAULT 0,
    wo_maint_rpt_ask_date bit NOT NULL DEFAULT 0,
    wo_maint_rpt_showinitials bit NOT NULL DEFAULT 0,
    wo_pullticket_show_warr_date bit NOT NULL DEFAULT 0,
    wo_partsrpt_alts bit NOT NULL DEFAULT 0,
    tech_logs_default_today bit NOT NULL DEFAULT 0,
    wo_lb_asktimes_always bit NOT NULL DEFAULT 0,
    logbook_notach_jet bit NOT NULL DEFAULT 0,
    lbook_showtsmoh_if0 bit NOT NULL DEFAULT 0,
    lbook_showtspoh_if0 bit NOT NULL DEFAULT 0,
    use_statement bit NOT NULL DEFAULT 0,
    fullpage_nospacing bit NOT NULL DEFAULT 0,
    lbook_ia_is_license bit NOT NULL DEFAULT 0,
    lbook_show_discrep_also bit NOT NULL DEFAULT 0,
    show_item_number bit NOT NULL DEFAULT 0,
    lbhelper_only_caction bit NOT NULL DEFAULT 0,
    wo_lb_show_techs_above_disclaimer bit NOT NULL DEFAULT 0,
    use_ap_ia bit NOT NULL DEFAULT 0,
    pick_lb_items bit NOT NULL DEFAULT 0,
    wo_noinsert_lkitname bit NOT NULL DEFAULT 0,
    accounting_usingsba bit NOT NULL DEFAULT 0,
    accounting_sba_accountsset bit NOT NULL DEFAULT 0,
    accounting_password varchar(50) NULL,
    ro_default_type varchar(50) NULL,
    mparts_default_parttype varchar(50) NULL,
    mparts_default_condition varchar(50) NULL,
    otc_askbeforequote varchar(255) NULL,
    otc_askbeforeinvoice varchar(255) NULL,
    otc_restock_percent float NOT NULL DEFAULT 0,
    woro_converted_status varchar(50) NULL,
    custom_prefix varchar(10) NULL,
    custom_min_digits int NOT NULL DEFAULT 0,
    tax_otc_parts bit NOT NULL DEFAULT 0,
    tax_rate_fuel float NOT NULL DEFAULT 0,
    tax_fuel_defuel bit NOT NULL DEFAULT 0,
    camp_username varchar(50) NULL,
    camp_password varchar(50) NULL,
    camp_url_ac varchar(255) NULL,
    camp_url_wo varchar(255) NULL,
    camp_import_ata bit NOT NULL DEFAULT 0,
    camp_import_ata_limitnnum bit NOT NULL DEFAULT 0,
    obbero_url varchar(255) NULL
);

CREATE TABLE Options_All (
    po_receive_warranty_blank bit NOT NULL DEFAULT 0,
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    def_status varchar(50) NULL,
    default_department_woro varchar(50) NULL,
    is_motorcycle bit NOT NULL DEFAULT 0,
    disable_vendor_msg bit NOT NULL DEFAULT 0,
    disable_nopool_warning bit NOT NULL DEFAULT 0,
    loc_type int NOT NULL DEFAULT 0,
    heli_user_uptimesonly_allow_complrpt bit NOT NULL DEFAULT 0,
    far91411_rename varchar(50) NULL,
    far91413_rename varchar(50) NULL,
    epa_charge_rename varchar(50) NULL,
    taxid_disclaimer varchar(1000) NULL,
    use_four_decimals bit NOT NULL DEFAULT 0,
    lb_fullpage_alwaysheader bit NOT NULL DEFAULT 0,
    wo_maint_rpt_custom bit NOT NULL DEFAULT 0,
    printer_errorhandle_mode int NOT NULL DEFAULT 0,
    billsum_name varchar(100) NULL,
    billsum_daterange bit NOT NULL DEFAULT 0,
    billsum_disclaimer text NULL,
    billsum_showparts bit NOT NULL DEFAULT 0,
    faa8130_rename varchar(100) NULL,
    easa_rename varchar(100) NULL,
    faa8130_unique_track bit NOT NULL DEFAULT 0,
    faa8130_block2a varchar(255) NULL,
    faa8130_block2b varchar(255) NULL,
    easa_rightcorner_version varchar(50) NULL,
    wo_inv_rename_discrep varchar(50) NULL,
    wo_inv_rename_caction varchar(50) NULL,
    pics_location varchar(255) NULL,
    tclock_logging bit NOT NULL DEFAULT 0,
    vendor_site_url varchar(255) NULL,
    vendor_ftp_server varchar(100) NULL,
    vendor_ftp_port varchar(10) NULL,
    vendor_ftp_user varchar(50) NULL,
    vendor_ftp_password varchar(50) NULL,
    vendor_ftp_folder varchar(100) NULL,
    vendor_smtp_server varchar(100) NULL,
    vendor_smtp_port varchar(10) NULL,
    wo_track_discrep_changes bit NOT NULL DEFAULT 0,
    wo_maint_rpt_rename varchar(50) NULL,
    status_open_butlocked varchar(50) NULL,
    signoff_lock_item varchar(50) NULL,
    mparts_list_nothread bit NOT NULL DEFAULT 0,
    wo_inv_defaultcurrencyfortax bit NOT NULL DEFAULT 0,
    logbook_fullpage_hdralways bit NOT NULL DEFAULT 0,
    wo_signoffs_doall bit NOT NULL DEFAULT 0,
    signoffs_priority_removeonly bit NOT NULL DEFAULT 0,
    log_wo_txt_chg bit NOT NULL DEFAULT 0,
    log_integration bit NOT NULL DEFAULT 0,
    wo_onlyopen_newitems varchar(255) NULL,
    thousand_separator varchar(5) NULL,
    proxy_server varchar(100) NULL,
    cores_daysahead int NOT NULL DEFAULT 0,
    backup_warning_days int NOT NULL DEFAULT 0,
    avconnect_url varchar(255) NULL
);

CREATE TABLE Options_AutoPartPricing (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    percentage float NOT NULL DEFAULT 0,
    loc_id varchar(50) NULL
);

CREATE TABLE Options_PO_Departments (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    department_name varchar(50) NULL,
    loc_id varchar(50) NULL,
    prefix varchar(10) NULL
);

CREATE TABLE Options_Shipping (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ship varchar(50) NULL
);

CREATE TABLE Options_Signoffs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    item_status_change varchar(50) NULL,
    print_on_invoice bit NOT NULL DEFAULT 0,
    rnk int NOT NULL DEFAULT 0
);

CREATE TABLE PO_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    status varchar(50) NULL,
    vendor varchar(50) NULL,
    po varchar(50) NULL,
    ship_method varchar(50) NULL,
    date_ordered datetime NULL,
    date_arrive datetime NULL,
    contact varchar(50) NULL,
    company_name varchar(100) NULL,
    is_service bit NOT NULL DEFAULT 0,
    department varchar(50) NULL,
    created_by varchar(50) NULL,
    date_created datetime NULL,
    terms varchar(50) NULL,
    notes text NULL,
    approval varchar(50) NULL,
    ship_to varchar(1000) NULL,
    shipping float NOT NULL DEFAULT 0,
    tax float NOT NULL DEFAULT 0,
    date_completed datetime NULL,
    currency_name varchar(50) NULL,
    tracking_number varchar(50) NULL,
    rma_number varchar(50) NULL,
    approval_date datetime NULL,
    use_vendor_ship_to bit NOT NULL DEFAULT 0,
    partsstore_order_id bigint NOT NULL DEFAULT 0,
    partsstore_is_mfg bit NOT NULL DEFAULT 0
);

CREATE TABLE PO_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NULL,
    filename varchar(100) NULL,
    caption varchar(255) NULL,
    not_pic bit NULL
);

CREATE TABLE PO_Reminders (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    user_id int NOT NULL DEFAULT 0,
    remind1 varchar(100) NULL,
    remind1_at datetime NULL,
    remind1_to varchar(50) NULL,
    remind2 varchar(100) NULL,
    remind2_at datetime NULL,
    remind2_to varchar(50) NULL,
    remind3 varchar(100) NULL,
    remind3_at datetime NULL,
    remind3_to varchar(50) NULL,
    remind4 varchar(100) NULL,
    remind4_at datetime NULL,
    remind4_to varchar(50) NULL,
    remind5 varchar(100) NULL,
    remind5_at datetime NULL,
    remind5_to varchar(50) NULL
);

CREATE TABLE PO_Parts_ShipInfo (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    invoice varchar(50) NULL,
    lot varchar(50) NULL,
    condition varchar(50) NULL,
    serial varchar(50) NULL,
    shelf_life varchar(50) NULL,
    price_each float NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    qty_processed float NOT NULL DEFAULT 0
);

CREATE TABLE PO_Parts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    descrip varchar(3999) NULL,
    qty float NOT NULL DEFAULT 0,
    price float NOT NULL DEFAULT 0,
    location_code varchar(50) NULL,
    location_city varchar(50) NULL,
    line_code varchar(50) NULL,
    manufacturer varchar(50) NULL,
    unit_measure varchar(50) NULL,
    notes text NULL
);

CREATE TABLE PO_Parts_Dest (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    qty float NOT NULL DEFAULT 0,
    qty_assign float NOT NULL DEFAULT 0,
    fid bigint NOT NULL DEFAULT 0,
    dest varchar(50) NULL,
    dest_num varchar(50) NULL,
    dest_item int NOT NULL DEFAULT 0,
    processed bit NOT NULL DEFAULT 0,
    wo_estimate_id bigint NOT NULL DEFAULT 0
);

-- the P/O lines received, one row a receipt into a destination (the receiving history, PO/ReceivingHistory)
CREATE TABLE PO_Received (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid_po bigint NOT NULL DEFAULT 0,
    is_service bit NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    qty float NOT NULL DEFAULT 0,
    cost float NOT NULL DEFAULT 0,
    dest varchar(50) NULL,
    dest_num varchar(50) NULL,
    dest_item int NOT NULL DEFAULT 0,
    new_sn varchar(50) NULL,
    username varchar(50) NULL,
    date_log datetime NULL
);

CREATE TABLE PO_Service (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    destination varchar(50) NULL,
    work_order varchar(50) NULL,
    item_num int NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    old_sn varchar(50) NULL,
    labor float NOT NULL DEFAULT 0,
    parts float NOT NULL DEFAULT 0,
    owner varchar(50) NULL,
    estimate_arrival datetime NULL,
    fid bigint NOT NULL DEFAULT 0,
    is_proc bit NOT NULL DEFAULT 0,
    wo_estimate_id bigint NOT NULL DEFAULT 0,
    notes text NULL,
    ship_in float NOT NULL DEFAULT 0,
    ship_out float NOT NULL DEFAULT 0,
    vendor_labor float NOT NULL DEFAULT 0,
    vendor_parts float NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0
);

CREATE TABLE Scheduler (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    loc_id varchar(50) NULL,
    event_type varchar(50) NULL,
    start_date datetime NULL,
    end_date datetime NULL,
    is_all_day bit NOT NULL DEFAULT 0,
    nnumber varchar(50) NULL,
    employee varchar(50) NULL,
    service varchar(255) NULL,
    notes text NULL
);

CREATE TABLE TimeClock (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    logged_in datetime NULL,
    logged_out datetime NULL,
    time_hours_overtime_active bit NOT NULL DEFAULT 0,
    tech varchar(50) NULL,
    job_code varchar(50) NULL,
    adjusted_by bigint NOT NULL DEFAULT 0
);

CREATE TABLE TimeClock_JobCodes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    job_code varchar(50) NULL,
    descrip varchar(100) NULL
);

CREATE TABLE GARRITIX_Messages_Read (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id bigint NOT NULL DEFAULT 0,
    msg_id int NOT NULL DEFAULT 0,
    date_read datetime NULL
);

CREATE TABLE TimeClock_Log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(50) NULL,
    date_log datetime NULL,
    result varchar(50) NULL
);

CREATE TABLE Users_IPs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(50) NULL,
    hostname varchar(50) NULL,
    ip_address varchar(50) NULL,
    subnet varchar(50) NULL,
    port int NOT NULL DEFAULT 0,
    date_log datetime NULL
);

CREATE TABLE Users_IPs_Computers (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    hostname varchar(50) NULL,
    ip_address varchar(50) NULL,
    subnet varchar(50) NULL,
    port int NOT NULL DEFAULT 0,
    date_log datetime NULL
);

-- the ports the running programs listen on for messages (RensaTra's PortInfo): each program takes one and gives it back when it closes
CREATE TABLE Users_Ports (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    port int NOT NULL DEFAULT 0,
    date_log datetime NULL
);

CREATE TABLE Users_Signoffs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid_user bigint NOT NULL DEFAULT 0,
    fid_inspect bigint NOT NULL DEFAULT 0
);

CREATE TABLE WO_ATACodes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    code_name varchar(50) NULL,
    code_description text NULL,
    discrep text NULL,
    caction text NULL,
    category varchar(50) NULL,
    logbook_category varchar(50) NULL,
    logbook_donotuse bit NOT NULL DEFAULT 0,
    grouping varchar(50) NULL,
    labor_kit varchar(50) NULL,
    billing_method varchar(50) NULL,
    est_hours float NOT NULL DEFAULT 0,
    flat_rate float NOT NULL DEFAULT 0,
    flat_rate_qty float NOT NULL DEFAULT 0,
    special_hr_rate float NOT NULL DEFAULT 0,
    special_hr_rate_use bit NOT NULL DEFAULT 0,
    warranty varchar(50) NULL,
    warranty_use bit NOT NULL DEFAULT 0,
    list_of_ac_only bit NOT NULL DEFAULT 0,
    depart varchar(50) NULL,
    limit_make_use bit NOT NULL DEFAULT 0,
    limit_make int NOT NULL DEFAULT 0
);

CREATE TABLE WO_ATACodes_Aircraft (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    reg_number varchar(50) NULL
);

CREATE TABLE WO_Estimate (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    item_num int NOT NULL DEFAULT 0,
    bill_to varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    depart varchar(50) NULL,
    item_status varchar(50) NULL,
    discrep text NULL,
    owner_auth varchar(50) NULL,
    billing_method varchar(50) NULL,
    warranty_use bit NOT NULL DEFAULT 0,
    warranty varchar(50) NULL,
    adjust_hrs float NOT NULL DEFAULT 0,
    status varchar(50) NULL,
    caction text NULL,
    item_status_n varchar(50) NULL,
    grouping varchar(50) NULL,
    item_notes text NULL,
    ata_code varchar(50) NULL,
    status_logbook varchar(50) NULL,
    status_logbook_use bit NOT NULL DEFAULT 0,
    labor_kit varchar(50) NULL,
    est_hours float NOT NULL DEFAULT 0,
    flat_rate float NOT NULL DEFAULT 0,
    adjust_reason varchar(100) NULL,
    lkit_descrip text NULL,
    lkit_labor_price float NOT NULL DEFAULT 0,
    lkit_labor_price_use bit NOT NULL DEFAULT 0,
    lkit_parts_price float NOT NULL DEFAULT 0,
    lkit_parts_price_use bit NOT NULL DEFAULT 0,
    from_upcoming_id bigint NOT NULL DEFAULT 0,
    from_upcoming_type int NOT NULL DEFAULT 0,
    date_added datetime NULL,
    added_by varchar(50) NULL,
    is_rii bit NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0
);

CREATE TABLE WO_Item_Status (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    status varchar(50) NULL
);

CREATE TABLE WO_OutsideRepair (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vendor varchar(50) NULL,
    part_number varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    invoice varchar(50) NULL,
    po_num varchar(50) NULL,
    old_sn varchar(50) NULL,
    new_sn varchar(50) NULL,
    descrip varchar(3999) NULL,
    labor_charge float NOT NULL DEFAULT 0,
    labor_cost float NOT NULL DEFAULT 0,
    parts_charge float NOT NULL DEFAULT 0,
    parts_cost float NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0,
    ship_in float NOT NULL DEFAULT 0,
    ship_out float NOT NULL DEFAULT 0,
    inspect_by varchar(50) NULL,
    inspect_date datetime NULL,
    po_added bit NOT NULL DEFAULT 0,
    condition varchar(50) NULL,
    last_modified datetime NULL,
    last_user varchar(50) NULL,
    last_program varchar(50) NULL,
    date_due datetime NULL,
    added_by varchar(50) NULL,
    added_by_date datetime NULL,
    pull_given_to varchar(50) NULL,
    pull_given_by varchar(50) NULL,
    pull_given_date datetime NULL
);

CREATE TABLE WO_Parts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    qty_used float NOT NULL DEFAULT 0,
    part_number varchar(50) NULL,
    inspect_vendor varchar(50) NULL,
    new_sn varchar(50) NULL,
    old_sn varchar(50) NULL,
    inspect_po varchar(50) NULL,
    inspect_invoice varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    kit_ov_is bit NOT NULL DEFAULT 0,
    descrip varchar(3999) NULL,
    qty_needed float NOT NULL DEFAULT 0,
    kit_ov_price_use bit NOT NULL DEFAULT 0,
    kit_part_ov_id bigint NOT NULL DEFAULT 0,
    kit_part_is bit NOT NULL DEFAULT 0,
    kit_part_qty_need float NOT NULL DEFAULT 0,
    cost float NOT NULL DEFAULT 0,
    retail_price float NOT NULL DEFAULT 0,
    discount float NOT NULL DEFAULT 0,
    discount_use bit NOT NULL DEFAULT 0,
    retail_price_afterdiscount float NOT NULL DEFAULT 0,
    taxable bit NOT NULL DEFAULT 0,
    ship_in float NOT NULL DEFAULT 0,
    ship_out float NOT NULL DEFAULT 0,
    condition varchar(50) NULL,
    inspect_date datetime NULL,
    inspect_lot varchar(50) NULL,
    inspect_approved bit NOT NULL DEFAULT 0,
    inspect_initials varchar(50) NULL,
    inspect_shelf_life varchar(50) NULL,
    part_location varchar(50) NULL,
    original_retail float NOT NULL DEFAULT 0,
    original_cost float NOT NULL DEFAULT 0,
    pull_stock_number varchar(50) NULL,
    pull_stock_qty float NOT NULL DEFAULT 0,
    pull_po_number varchar(50) NULL,
    pull_po_qty float NOT NULL DEFAULT 0,
    date_needed datetime NULL,
    warranty_status varchar(50) NULL,
    last_modified datetime NULL,
    last_user varchar(50) NULL,
    last_program varchar(50) NULL,
    warr_rejected bit NOT NULL DEFAULT 0,
    warr_notes text NULL,
    for_reload bit NOT NULL DEFAULT 0,
    from_stock bit NOT NULL DEFAULT 0,
    is_loaner bit NOT NULL DEFAULT 0,
    added_by varchar(50) NULL,
    inspect_warr bit NOT NULL DEFAULT 0,
    added_by_date datetime NULL,
    request_status varchar(50) NULL,
    pull_given_to varchar(50) NULL,
    pull_given_by varchar(50) NULL,
    pull_given_date datetime NULL,
    stock_cust_id varchar(50) NULL
);

CREATE TABLE WO_RO_Info (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ro_type varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    eng_make varchar(50) NULL,
    eng_model varchar(50) NULL,
    eng_serial varchar(50) NULL,
    eng_revision varchar(50) NULL,
    prop_make varchar(50) NULL,
    prop_partnumber varchar(50) NULL,
    prop_hub_model varchar(50) NULL,
    prop_hub_serial varchar(50) NULL,
    prop_revision varchar(50) NULL,
    prop_blade_serial1 varchar(50) NULL,
    prop_blade_serial2 varchar(50) NULL,
    prop_blade_serial3 varchar(50) NULL,
    prop_blade_serial4 varchar(50) NULL,
    prop_blade_serial5 varchar(50) NULL,
    prop_blade_serial6 varchar(50) NULL,
    cyl_make varchar(50) NULL,
    cyl_model varchar(50) NULL,
    cyl_partnumber varchar(50) NULL,
    cyl_revision varchar(50) NULL,
    cyl_serial1 varchar(50) NULL,
    cyl_serial2 varchar(50) NULL,
    cyl_serial3 varchar(50) NULL,
    cyl_serial4 varchar(50) NULL,
    cyl_serial5 varchar(50) NULL,
    cyl_serial6 varchar(50) NULL,
    acc_partnumber varchar(50) NULL,
    acc_manufacturer varchar(50) NULL,
    acc_model varchar(50) NULL,
    acc_serial varchar(50) NULL,
    acc_revision varchar(50) NULL,
    acc_lot varchar(50) NULL,
    acc_unit varchar(50) NULL,
    faa8130_qty varchar(10) NULL,
    notes text NULL,
    print_address_shipto varchar(1000) NULL,
    print_address_todisplay varchar(50) NULL,
    faa_auth varchar(50) NULL,
    location varchar(50) NULL,
    wo_po varchar(50) NULL,
    removed_from varchar(50) NULL,
    received_by varchar(50) NULL,
    date_received datetime NULL,
    date_promised datetime NULL,
    inspected_by varchar(50) NULL,
    tag varchar(50) NULL,
    final_approval varchar(50) NULL,
    final_approve_date varchar(50) NULL,
    status_work varchar(50) NULL,
    is_new bit NOT NULL DEFAULT 0,
    is_overhauled bit NOT NULL DEFAULT 0,
    warranty_date datetime NULL,
    ac_nnumber varchar(50) NULL,
    ac_year varchar(10) NULL,
    ac_make varchar(50) NULL,
    ac_model varchar(50) NULL,
    ac_serial varchar(50) NULL,
    comp_tsn varchar(50) NULL,
    comp_tso varchar(50) NULL,
    comp_tbo varchar(50) NULL,
    comp_ndi varchar(50) NULL,
    eng_hp varchar(50) NULL,
    eng_tt varchar(50) NULL,
    eng_tach varchar(50) NULL,
    eng_tso varchar(50) NULL,
    eng_hobbs varchar(50) NULL,
    prop_blade_model varchar(50) NULL,
    lb_ac_nnumber varchar(50) NULL,
    lb_model varchar(50) NULL,
    lb_sn varchar(50) NULL,
    lb_ac_tsn varchar(50) NULL,
    lb_eng_tt varchar(50) NULL,
    lb_eng_tso varchar(50) NULL,
    lb_eng_csn varchar(50) NULL,
    lb_eng_cso varchar(50) NULL
);

CREATE TABLE WO_Service (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    time_hours_overtime_active bit NOT NULL DEFAULT 0,
    tech varchar(50) NULL,
    fid bigint NOT NULL DEFAULT 0,
    billing_style varchar(50) NULL,
    rate float NOT NULL DEFAULT 0,
    is_lead_tech bit NOT NULL DEFAULT 0,
    time_hours float NOT NULL DEFAULT 0,
    time_hours_override float NOT NULL DEFAULT 0,
    time_hours_overtime float NOT NULL DEFAULT 0,
    time_is_active bit NOT NULL DEFAULT 0,
    time_login datetime NULL,
    is_training bit NOT NULL DEFAULT 0,
    training_signoff bit NOT NULL DEFAULT 0,
    training_signoff_date datetime NULL,
    last_modified datetime NULL,
    last_user varchar(50) NULL,
    last_program varchar(50) NULL
);

CREATE TABLE WO_Signoffs_ForWO (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    inspect_by varchar(50) NULL,
    inspect_date datetime NULL
);

CREATE TABLE WO_TechLogs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tech_name varchar(50) NULL,
    work_order varchar(50) NULL,
    log_in datetime NULL,
    log_out datetime NULL,
    total_hours float NOT NULL DEFAULT 0,
    wo_overview_id bigint NOT NULL DEFAULT 0,
    is_ot bit NOT NULL DEFAULT 0,
    wo_estimate_id bigint NOT NULL DEFAULT 0,
    item_num int NOT NULL DEFAULT 0,
    fid_user bigint NOT NULL DEFAULT 0,
    is_override bit NOT NULL DEFAULT 0,
    override_detail varchar(255) NULL
);

CREATE TABLE WO_Tools (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    fid_tool bigint NOT NULL DEFAULT 0,
    tool_name varchar(50) NULL,
    descrip varchar(100) NULL,
    model varchar(50) NULL,
    serial varchar(50) NULL,
    certification varchar(50) NULL,
    calibration_date datetime NULL,
    calibration_due datetime NULL,
    label_date datetime NULL,
    date_added datetime NULL
);

CREATE TABLE Company_Logos (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_name varchar(100) NULL,
    loc_id varchar(50) NULL,
    logo_type int NOT NULL DEFAULT 0,
    logo_align int NOT NULL DEFAULT 0,
    logo_sizing int NOT NULL DEFAULT 0,
    file_name varchar(255) NULL,
    hide_company_name bit NOT NULL DEFAULT 0,
    donotuse_ifpossible bit NOT NULL DEFAULT 0,
    override_height float NOT NULL DEFAULT 0,
    override_width float NOT NULL DEFAULT 0,
    override_margin float NOT NULL DEFAULT 0,
    override_height2 float NOT NULL DEFAULT 0,
    override_width2 float NOT NULL DEFAULT 0,
    override_margin2 float NOT NULL DEFAULT 0
);

CREATE TABLE Fuel_Truck (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    loc_id varchar(50) NULL,
    cust_id bigint NOT NULL DEFAULT 0,
    two_meters bit NOT NULL DEFAULT 0
);

CREATE TABLE Integ_Trans (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    processed bit NOT NULL DEFAULT 0,
    type varchar(50) NULL,
    field2 varchar(255) NULL,
    loc_id varchar(50) NULL,
    field3 varchar(255) NULL,
    processed_parts bit NOT NULL DEFAULT 0,
    company_name varchar(100) NULL,
    field1 varchar(255) NULL,
    field4 varchar(255) NULL,
    field5 varchar(255) NULL,
    field6 varchar(255) NULL,
    what_event int NOT NULL DEFAULT 0
);

CREATE TABLE LogoPrefs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    logo varchar(50) NULL
);

CREATE TABLE MParts_History (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    part_number varchar(50) NULL
);

CREATE TABLE MParts_LostSales (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    part_number varchar(50) NULL
);

CREATE TABLE MParts_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    caption varchar(255) NULL,
    filename varchar(255) NULL,
    not_pic bit NOT NULL DEFAULT 0
);

CREATE TABLE Users_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    caption varchar(255) NULL,
    filename varchar(255) NULL,
    not_pic bit NOT NULL DEFAULT 0
);

CREATE TABLE MParts_VendorPricing (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    part_number varchar(50) NULL,
    vendor varchar(50) NULL,
    price float NOT NULL DEFAULT 0
);

CREATE TABLE MParts_PriceMatrix (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    cost_from float NOT NULL DEFAULT 0,
    cost_to float NOT NULL DEFAULT 0,
    markup float NOT NULL DEFAULT 0,
    is_online bit NOT NULL DEFAULT 0
);

CREATE TABLE Obbero_Info (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    company_id varchar(50) NULL
);

-- the outside stock services a location asks, in turn, which other companies have a part in stock (003 MasterParts/OutsidePartInfo)
CREATE TABLE MParts_OutsideSources (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(100) NULL,
    url varchar(255) NULL
);

CREATE TABLE MParts_Usage (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    part_number varchar(50) NULL,
    qty float NOT NULL DEFAULT 0,
    date_log datetime NULL,
    username varchar(50) NULL,
    type_info varchar(50) NULL
);

CREATE TABLE Tools (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    tool_name varchar(50) NULL,
    serial varchar(50) NULL,
    descrip varchar(255) NULL,
    model varchar(50) NULL,
    vendor varchar(50) NULL,
    general_loc varchar(50) NULL,
    certification varchar(50) NULL,
    calibration_date datetime NULL,
    calibration_due datetime NULL,
    label_date datetime NULL
);

CREATE TABLE Tools_CalibHistory (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tool_id bigint NOT NULL DEFAULT 0,
    date_calib datetime NULL,
    due_date datetime NULL,
    calib_by varchar(50) NULL,
    in_calib varchar(50) NULL,
    adjust_notes varchar(255) NULL
);

CREATE TABLE System_Reminders (
    reminder varchar(50) NOT NULL,
    last_shown datetime NULL
);

CREATE TABLE Messages (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    msg_from varchar(50) NULL,
    msg_to varchar(50) NULL,
    subject varchar(255) NULL,
    body varchar(4000) NULL,
    sent_on datetime NULL,
    is_read bit NOT NULL DEFAULT 0
);

CREATE TABLE UpgradeInfo (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    build_num int NOT NULL DEFAULT 0,
    date_upgraded datetime NULL
);

CREATE TABLE Users_Windows (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    related_id bigint NOT NULL DEFAULT 0,
    msg_send_l int NOT NULL DEFAULT 0,
    msg_send_t int NOT NULL DEFAULT 0,
    msg_view_l int NOT NULL DEFAULT 0,
    msg_view_t int NOT NULL DEFAULT 0,
    msg_list_l int NOT NULL DEFAULT 0,
    msg_list_t int NOT NULL DEFAULT 0,
    msgs_list_woro_l int NOT NULL DEFAULT 0,
    msgs_list_woro_t int NOT NULL DEFAULT 0,
    help_sendmsg_l int NOT NULL DEFAULT 0,
    help_sendmsg_t int NOT NULL DEFAULT 0,
    garritix_msgrec_l int NOT NULL DEFAULT 0,
    garritix_msgrec_t int NOT NULL DEFAULT 0,
    timeclock_list_l int NOT NULL DEFAULT 0,
    timeclock_list_t int NOT NULL DEFAULT 0,
    timeclock_reports_l int NOT NULL DEFAULT 0,
    timeclock_reports_t int NOT NULL DEFAULT 0,
    cust_l int NOT NULL DEFAULT 0,
    cust_t int NOT NULL DEFAULT 0,
    cust_fuel_disc_l int NOT NULL DEFAULT 0,
    cust_fuel_disc_t int NOT NULL DEFAULT 0,
    cust_billsum_l int NOT NULL DEFAULT 0,
    cust_billsum_t int NOT NULL DEFAULT 0,
    comp_list_l int NOT NULL DEFAULT 0,
    comp_list_t int NOT NULL DEFAULT 0,
    compliance_l int NOT NULL DEFAULT 0,
    compliance_t int NOT NULL DEFAULT 0,
    ac_media_l int NOT NULL DEFAULT 0,
    ac_media_t int NOT NULL DEFAULT 0,
    cust_media_l int NOT NULL DEFAULT 0,
    cust_media_t int NOT NULL DEFAULT 0,
    ac_files_l int NOT NULL DEFAULT 0,
    ac_files_t int NOT NULL DEFAULT 0,
    cust_files_l int NOT NULL DEFAULT 0,
    cust_files_t int NOT NULL DEFAULT 0,
    ac_pic_l int NOT NULL DEFAULT 0,
    ac_pic_t int NOT NULL DEFAULT 0,
    ac_pic_w int NOT NULL DEFAULT 0,
    ac_pic_h int NOT NULL DEFAULT 0,
    cust_pic_l int NOT NULL DEFAULT 0,
    cust_pic_t int NOT NULL DEFAULT 0,
    cust_pic_w int NOT NULL DEFAULT 0,
    cust_pic_h int NOT NULL DEFAULT 0,
    mp_list_l int NOT NULL DEFAULT 0,
    mp_list_t int NOT NULL DEFAULT 0,
    mp_list_w int NOT NULL DEFAULT 0,
    mp_list_h int NOT NULL DEFAULT 0,
    mparts_list_inspect_l int NOT NULL DEFAULT 0,
    mparts_list_inspect_t int NOT NULL DEFAULT 0,
    mparts_list_inspect_w int NOT NULL DEFAULT 0,
    mparts_list_inspect_h int NOT NULL DEFAULT 0,
    mp_family_l int NOT NULL DEFAULT 0,
    mp_family_t int NOT NULL DEFAULT 0,
    mp_family_w int NOT NULL DEFAULT 0,
    mp_family_h int NOT NULL DEFAULT 0,
    wo_pics_l int NOT NULL DEFAULT 0,
    wo_pics_t int NOT NULL DEFAULT 0,
    wo_pics_w int NOT NULL DEFAULT 0,
    wo_pics_h int NOT NULL DEFAULT 0,
    wo_files_l int NOT NULL DEFAULT 0,
    wo_files_t int NOT NULL DEFAULT 0,
    wo_inv_validateosr_l int NOT NULL DEFAULT 0,
    wo_inv_validateosr_t int NOT NULL DEFAULT 0,
    wo_listosrall_l int NOT NULL DEFAULT 0,
    wo_listosrall_t int NOT NULL DEFAULT 0,
    mv_l int NOT NULL DEFAULT 0,
    mv_t int NOT NULL DEFAULT 0,
    mv_list_l int NOT NULL DEFAULT 0,
    mv_list_t int NOT NULL DEFAULT 0,
    tools_l int NOT NULL DEFAULT 0,
    tools_t int NOT NULL DEFAULT 0,
    tools_list_l int NOT NULL DEFAULT 0,
    tools_list_t int NOT NULL DEFAULT 0,
    cust_info_l int NOT NULL DEFAULT 0,
    cust_info_t int NOT NULL DEFAULT 0,
    cust_info_list_l int NOT NULL DEFAULT 0,
    cust_info_list_t int NOT NULL DEFAULT 0,
    cust_notes_l int NOT NULL DEFAULT 0,
    cust_notes_t int NOT NULL DEFAULT 0,
    maint_l int NOT NULL DEFAULT 0,
    maint_t int NOT NULL DEFAULT 0,
    mp_l int NOT NULL DEFAULT 0,
    mp_t int NOT NULL DEFAULT 0,
    mp_serial_l int NOT NULL DEFAULT 0,
    mp_serial_t int NOT NULL DEFAULT 0,
    mp_stock_all_l int NOT NULL DEFAULT 0,
    mp_stock_all_t int NOT NULL DEFAULT 0,
    mp_partlist_l int NOT NULL DEFAULT 0,
    mp_partlist_t int NOT NULL DEFAULT 0,
    mp_stockadjust_l int NOT NULL DEFAULT 0,
    mp_stockadjust_t int NOT NULL DEFAULT 0,
    mp_stockadjust_w int NOT NULL DEFAULT 0,
    mp_stockadjust_h int NOT NULL DEFAULT 0,
    mp_stockadjustalts_l int NOT NULL DEFAULT 0,
    mp_stockadjustalts_t int NOT NULL DEFAULT 0,
    mp_stockadjustalts_w int NOT NULL DEFAULT 0,
    mp_stockadjustalts_h int NOT NULL DEFAULT 0,
    mp_rotables_l int NOT NULL DEFAULT 0,
    mp_rotables_t int NOT NULL DEFAULT 0,
    mp_rotables_list_l int NOT NULL DEFAULT 0,
    mp_rotables_list_t int NOT NULL DEFAULT 0,
    admin_main_l int NOT NULL DEFAULT 0,
    admin_main_t int NOT NULL DEFAULT 0,
    otc_invoice_l int NOT NULL DEFAULT 0,
    otc_invoice_t int NOT NULL DEFAULT 0,
    otc_quote_l int NOT NULL DEFAULT 0,
    otc_quote_t int NOT NULL DEFAULT 0,
    otc_list_invoice_l int NOT NULL DEFAULT 0,
    otc_list_invoice_t int NOT NULL DEFAULT 0,
    otc_list_quote_l int NOT NULL DEFAULT 0,
    otc_list_quote_t int NOT NULL DEFAULT 0,
    otc_invoice_notes_l int NOT NULL DEFAULT 0,
    otc_invoice_notes_t int NOT NULL DEFAULT 0,
    otc_quote_notes_l int NOT NULL DEFAULT 0,
    otc_quote_notes_t int NOT NULL DEFAULT 0,
    otc_invoice_edit_l int NOT NULL DEFAULT 0,
    otc_invoice_edit_t int NOT NULL DEFAULT 0,
    otc_quote_edit_l int NOT NULL DEFAULT 0,
    otc_quote_edit_t int NOT NULL DEFAULT 0,
    core_notes_l int NOT NULL DEFAULT 0,
    core_notes_t int NOT NULL DEFAULT 0,
    cores_l int NOT NULL DEFAULT 0,
    cores_t int NOT NULL DEFAULT 0,
    core_load_l int NOT NULL DEFAULT 0,
    core_load_t int NOT NULL DEFAULT 0,
    core_list_l int NOT NULL DEFAULT 0,
    core_list_t int NOT NULL DEFAULT 0,
    otc_load_l int NOT NULL DEFAULT 0,
    otc_load_t int NOT NULL DEFAULT 0,
    otc_totals_l int NOT NULL DEFAULT 0,
    otc_totals_t int NOT NULL DEFAULT 0,
    otc_custtrends_l int NOT NULL DEFAULT 0,
    otc_custtrends_t int NOT NULL DEFAULT 0,
    po_load_l int NOT NULL DEFAULT 0,
    po_load_t int NOT NULL DEFAULT 0,
    po_list_l int NOT NULL DEFAULT 0,
    po_list_t int NOT NULL DEFAULT 0,
    po_main_serv_l int NOT NULL DEFAULT 0,
    po_main_serv_t int NOT NULL DEFAULT 0,
    po_main_parts_l int NOT NULL DEFAULT 0,
    po_main_parts_t int NOT NULL DEFAULT 0,
    po_notes_parts_l int NOT NULL DEFAULT 0,
    po_notes_parts_t int NOT NULL DEFAULT 0,
    po_notes_serv_l int NOT NULL DEFAULT 0,
    po_notes_serv_t int NOT NULL DEFAULT 0,
    po_totals_l int NOT NULL DEFAULT 0,
    po_totals_t int NOT NULL DEFAULT 0,
    otc_po_info_l int NOT NULL DEFAULT 0,
    otc_po_info_t int NOT NULL DEFAULT 0,
    atacodes_l int NOT NULL DEFAULT 0,
    atacodes_t int NOT NULL DEFAULT 0,
    pkits_notes_l int NOT NULL DEFAULT 0,
    pkits_notes_t int NOT NULL DEFAULT 0,
    pkits_l int NOT NULL DEFAULT 0,
    pkits_t int NOT NULL DEFAULT 0,
    pkits_analyzer_l int NOT NULL DEFAULT 0,
    pkits_analyzer_t int NOT NULL DEFAULT 0,
    lkits_l int NOT NULL DEFAULT 0,
    lkits_t int NOT NULL DEFAULT 0,
    lkits_indiv_l int NOT NULL DEFAULT 0,
    lkits_indiv_t int NOT NULL DEFAULT 0,
    wo_main_l int NOT NULL DEFAULT 0,
    wo_main_t int NOT NULL DEFAULT 0,
    wo_item_notes_l int NOT NULL DEFAULT 0,
    wo_item_notes_t int NOT NULL DEFAULT 0,
    wo_tech_notes_l int NOT NULL DEFAULT 0,
    wo_tech_notes_t int NOT NULL DEFAULT 0,
    wo_parts_l int NOT NULL DEFAULT 0,
    wo_parts_t int NOT NULL DEFAULT 0,
    wo_parts_notes_l int NOT NULL DEFAULT 0,
    wo_parts_notes_t int NOT NULL DEFAULT 0,
    wo_osr_l int NOT NULL DEFAULT 0,
    wo_osr_t int NOT NULL DEFAULT 0,
    wo_est_warr_notes_l int NOT NULL DEFAULT 0,
    wo_est_warr_notes_t int NOT NULL DEFAULT 0,
    wo_parts_warr_notes_l int NOT NULL DEFAULT 0,
    wo_parts_warr_notes_t int NOT NULL DEFAULT 0,
    wo_est_list_l int NOT NULL DEFAULT 0,
    wo_est_list_t int NOT NULL DEFAULT 0,
    wo_parts_list_l int NOT NULL DEFAULT 0,
    wo_parts_list_t int NOT NULL DEFAULT 0,
    active_timers_l int NOT NULL DEFAULT 0,
    active_timers_t int NOT NULL DEFAULT 0,
    list_wo_l int NOT NULL DEFAULT 0,
    list_wo_t int NOT NULL DEFAULT 0,
    lkit_notes_l int NOT NULL DEFAULT 0,
    lkit_notes_t int NOT NULL DEFAULT 0,
    tech_log_l int NOT NULL DEFAULT 0,
    tech_log_t int NOT NULL DEFAULT 0,
    run_query_l int NOT NULL DEFAULT 0,
    run_query_t int NOT NULL DEFAULT 0,
    wo_totals_l int NOT NULL DEFAULT 0,
    wo_totals_t int NOT NULL DEFAULT 0,
    label_design_l int NOT NULL DEFAULT 0,
    label_design_t int NOT NULL DEFAULT 0,
    sched_l int NOT NULL DEFAULT 0,
    sched_t int NOT NULL DEFAULT 0,
    mparts_req_l int NOT NULL DEFAULT 0,
    mparts_req_t int NOT NULL DEFAULT 0,
    pstore_getinfo_l int NOT NULL DEFAULT 0,
    pstore_getinfo_t int NOT NULL DEFAULT 0,
    generic_orderparts_l int NOT NULL DEFAULT 0,
    generic_orderparts_t int NOT NULL DEFAULT 0,
    pstore_list_porder_l int NOT NULL DEFAULT 0,
    pstore_list_porder_t int NOT NULL DEFAULT 0,
    pstore_indiv_porder_l int NOT NULL DEFAULT 0,
    pstore_indiv_porder_t int NOT NULL DEFAULT 0,
    mparts_request_l int NOT NULL DEFAULT 0,
    mparts_request_t int NOT NULL DEFAULT 0,
    wopartsout_l int NOT NULL DEFAULT 0,
    wopartsout_t int NOT NULL DEFAULT 0,
    woexceedhrs_l int NOT NULL DEFAULT 0,
    woexceedhrs_t int NOT NULL DEFAULT 0,
    womisssignoff_l int NOT NULL DEFAULT 0,
    womisssignoff_t int NOT NULL DEFAULT 0,
    wo_bigexport_l int NOT NULL DEFAULT 0,
    wo_bigexport_t int NOT NULL DEFAULT 0
);

CREATE TABLE ActionItems (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    list_type int NOT NULL DEFAULT 0,
    item varchar(4000) NULL,
    added_by varchar(50) NULL,
    date_added datetime NULL
);

CREATE TABLE Options_CreditCards (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cc_name varchar(50) NULL
);
INSERT INTO Options_CreditCards (cc_name) VALUES ('Visa');
INSERT INTO Options_CreditCards (cc_name) VALUES ('MasterCard');
INSERT INTO Options_CreditCards (cc_name) VALUES ('American Express');
INSERT INTO Options_CreditCards (cc_name) VALUES ('Discover');

CREATE TABLE WO_Warranty (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    contact varchar(50) NULL,
    address varchar(100) NULL,
    address2 varchar(100) NULL,
    city varchar(50) NULL,
    state varchar(50) NULL,
    zip varchar(50) NULL,
    email varchar(100) NULL,
    notes text NULL,
    phone varchar(50) NULL,
    phone_alt varchar(50) NULL,
    fax varchar(50) NULL
);

CREATE TABLE Integration_Log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    type smallint NOT NULL DEFAULT 0,
    info varchar(256) NULL,
    date_log datetime NULL
);

CREATE TABLE Fuel_Invoice (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    num int NOT NULL DEFAULT 0,
    fid_customer bigint NOT NULL DEFAULT 0,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    status varchar(50) NULL,
    date_created datetime NULL,
    date_processed datetime NULL,
    taxable bit NOT NULL DEFAULT 0,
    tax_rate float NOT NULL DEFAULT 0,
    tax_wording varchar(50) NULL,
    prepaid_amount float NOT NULL DEFAULT 0,
    nnumber varchar(50) NULL,
    terms varchar(50) NULL,
    currency_override varchar(50) NULL,
    notes text NULL,
    discount_use bit NOT NULL DEFAULT 0,
    discount_type int NOT NULL DEFAULT 0,
    discount_number float NOT NULL DEFAULT 0,
    parts_discount_use bit NOT NULL DEFAULT 0,
    parts_discount_isovercost bit NOT NULL DEFAULT 0,
    parts_discount_number float NOT NULL DEFAULT 0,
    fuel_retail_ispretax bit NOT NULL DEFAULT 0,
    accounting_invoice_number varchar(50) NULL,
    tax_method varchar(50) NULL,
    tax_fuel bit NOT NULL DEFAULT 0,
    tax_nonsetitems bit NOT NULL DEFAULT 0,
    tax_setitems bit NOT NULL DEFAULT 0,
    tax_defuel bit NOT NULL DEFAULT 0,
    tax_mparts bit NOT NULL DEFAULT 0
);

CREATE TABLE Fuel_Invoice_Items (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    descrip varchar(3999) NULL,
    type int NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    unit varchar(50) NULL,
    retail float NOT NULL DEFAULT 0,
    taxable bit NOT NULL DEFAULT 0,
    dates_added varchar(255) NULL,
    fid_item bigint NOT NULL DEFAULT 0,
    lot varchar(50) NULL,
    shelf_life varchar(50) NULL,
    inspect_date varchar(50) NULL,
    inspect_warrantyexpires varchar(50) NULL,
    inspect_vendor varchar(50) NULL,
    inspect_invoice varchar(50) NULL,
    inspect_po varchar(50) NULL,
    inspect_approved varchar(50) NULL,
    inspect_initials varchar(50) NULL,
    serial varchar(255) NULL
);

CREATE TABLE Fuel_Invoice_Costs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    fid_invent bigint NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    cost float NOT NULL DEFAULT 0,
    date_fueled datetime NULL
);

CREATE TABLE Fuel_Invoice_Items_Taxes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    rate float NOT NULL DEFAULT 0,
    min_amount float NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    use_offretail bit NOT NULL DEFAULT 0,
    pricing_type int NOT NULL DEFAULT 0,
    when_calc int NOT NULL DEFAULT 0
);

CREATE TABLE FAA_Registry (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NULL,
    name varchar(100) NULL,
    address varchar(100) NULL,
    city varchar(50) NULL,
    state varchar(50) NULL,
    zip varchar(20) NULL,
    make varchar(50) NULL,
    model varchar(50) NULL,
    year varchar(10) NULL
);

CREATE TABLE Options_Terms (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    term varchar(50) NULL
);
INSERT INTO Options_Terms (term) VALUES ('Net 30');
INSERT INTO Options_Terms (term) VALUES ('COD');

CREATE TABLE Options_Conditions (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    condition varchar(50) NULL
);
INSERT INTO Options_Conditions (condition) VALUES ('New');
INSERT INTO Options_Conditions (condition) VALUES ('Overhauled');
INSERT INTO Options_Conditions (condition) VALUES ('Serviceable');

CREATE TABLE Report_Renames (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    po_parts varchar(100) NULL,
    po_service varchar(100) NULL,
    wo_inv_override_sign varchar(255) NULL,
    wo_maint_form_name varchar(100) NULL,
    wo_invoice varchar(100) NULL,
    wo_invoice_warr varchar(100) NULL,
    wo_invoice_line2 varchar(100) NULL,
    wo_invoice_warr_line2 varchar(100) NULL,
    faa8130_no_gray bit NOT NULL DEFAULT 0,
    faa8130_block13_drawX bit NOT NULL DEFAULT 0,
    faa8130_block4_phoneAndEmail bit NOT NULL DEFAULT 0,
    faa8130_block4_shipAddress bit NOT NULL DEFAULT 0,
    maint_rpt2_custom_exclude_signoffs varchar(1000) NULL,
    maint_rpt2_custom_hide_actt bit NOT NULL DEFAULT 0,
    maint_rpt2_custom_hide_pagenum bit NOT NULL DEFAULT 0,
    maint_rpt2_custom_hide_ata bit NOT NULL DEFAULT 0,
    maint_rpt_topdate_use_bottom bit NOT NULL DEFAULT 0,
    mainttask2_acinfo varchar(255) NULL,
    mainttask2_norii bit NOT NULL DEFAULT 0,
    mainttask2_rts_rename varchar(255) NULL,
    discrep_list_rename varchar(50) NULL,
    discrep_list_showtech bit NOT NULL DEFAULT 0,
    mainttask2_rts_hide bit NOT NULL DEFAULT 0
);

CREATE TABLE AC_Times_Profiles (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    profile_name varchar(50) NULL,
    show_blanks bit NOT NULL DEFAULT 0,
    show_zeros bit NOT NULL DEFAULT 0,
    is_heli bit NOT NULL DEFAULT 0
);

-- administrative actions logged (QB_SetCompletedItems): who, when, what (Item_Delete_Type) and details
CREATE TABLE Item_Delete_Log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(50) NULL,
    item_type int NOT NULL DEFAULT 0,
    details varchar(1000) NULL,
    date_logged datetime NULL
);

CREATE TABLE AC_Times_Profiles_Items (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    profile varchar(50) NULL,
    reading_name varchar(50) NULL,
    maint_column varchar(50) NULL,
    reports varchar(1000) NULL
);

CREATE TABLE Currencies (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL,
    lcid int NOT NULL DEFAULT 0,
    exchange_rate float NOT NULL DEFAULT 0,
    bank_info text NULL,
    is_default bit NOT NULL DEFAULT 0
);

CREATE TABLE Company_Info (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_name varchar(100) NULL,
    loc_id varchar(50) NULL,
    address varchar(100) NULL,
    address2 varchar(100) NULL,
    city varchar(50) NULL,
    state varchar(50) NULL,
    zip varchar(50) NULL,
    country varchar(50) NULL,
    use_country bit NOT NULL DEFAULT 0,
    phone varchar(50) NULL,
    fax varchar(50) NULL,
    email varchar(100) NULL,
    website varchar(100) NULL,
    rsn_number varchar(50) NULL,
    tax_id varchar(50) NULL
);

CREATE TABLE DiscountCodes_Levels (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    supplier varchar(100) NULL,
    discount_code varchar(50) NULL,
    discount_num float NOT NULL DEFAULT 0,
    level1 float NOT NULL DEFAULT 0,
    level2 float NOT NULL DEFAULT 0,
    level3 float NOT NULL DEFAULT 0
);

CREATE TABLE Company_MCompanies (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    main_company varchar(100) NULL,
    company_name varchar(100) NULL
);

CREATE TABLE Dictionary_Custom (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    word varchar(100) NULL
);

CREATE TABLE Company_MLocations (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    po_billing_default bit NOT NULL DEFAULT 0
);

CREATE TABLE Instructions (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    wo_parts_estimate text NULL,
    wo_parts_invoice text NULL,
    line_invoice text NULL,
    po_parts text NULL,
    po_service text NULL,
    po_request_pricing text NULL,
    po_request_pricing_bold text NULL,
    otc_quote text NULL,
    otc_invoice text NULL,
    otc_return text NULL,
    otc_packingslip text NULL,
    cores_invoice text NULL,
    ro_ps_conformity_header varchar(100) NULL,
    ro_ps_conformity_text text NULL,
    ro_ps_delivery_header varchar(100) NULL,
    ro_ps_delivery_text text NULL,
    ro_statement text NULL,
    wo_warranty text NULL,
    ro_quote text NULL,
    wo_estimate text NULL,
    wo_quote_estimate text NULL,
    wo_invoice text NULL
);

CREATE TABLE RO_Disclaimers (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(100) NULL,
    statement text NULL
);

CREATE TABLE Translate_Disclaimers (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    language varchar(50) NULL,
    disclaimer varchar(100) NULL,
    value text NULL
);

CREATE TABLE Translations (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    language varchar(50) NULL,
    orig_val varchar(255) NULL,
    new_val varchar(255) NULL,
    in_text bit NOT NULL DEFAULT 0
);

CREATE TABLE Kits_Labor (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kit_name varchar(50) NULL,
    discrep text NULL,
    caction text NULL,
    category varchar(50) NULL
);

CREATE TABLE Kits_Labor_OSR (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    vendor varchar(50) NULL,
    part_number varchar(50) NULL,
    descrip varchar(3999) NULL,
    labor_charge float NOT NULL DEFAULT 0,
    labor_cost float NOT NULL DEFAULT 0,
    parts_charge float NOT NULL DEFAULT 0,
    parts_cost float NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0,
    ship_in float NOT NULL DEFAULT 0,
    ship_out float NOT NULL DEFAULT 0
);

CREATE TABLE PartStore_PreOrders (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    cust_company varchar(100) NULL,
    cust_phone varchar(50) NULL,
    date_created datetime NULL
);

CREATE TABLE Kits_Labor_Limit (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    limit_type int NOT NULL DEFAULT 0,
    limit_value varchar(50) NULL
);

CREATE TABLE Kits_Labor_Tools (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    tool_name varchar(50) NULL,
    descrip varchar(3999) NULL
);

CREATE TABLE Aircraft_ADs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NULL,
    ad_num varchar(50) NULL,
    name varchar(255) NULL,
    revision_date datetime NULL,
    last_inspect datetime NULL,
    is_recurring bit NOT NULL DEFAULT 0,
    reoccur_date datetime NULL,
    reoccur_time float NOT NULL DEFAULT 0,
    cycles float NOT NULL DEFAULT 0,
    landings float NOT NULL DEFAULT 0
);

CREATE TABLE Aircraft_Appliances (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nnumber varchar(50) NULL,
    name varchar(100) NULL,
    man varchar(50) NULL,
    model varchar(50) NULL,
    part_number varchar(50) NULL,
    serial varchar(50) NULL,
    station_weight varchar(50) NULL,
    last_update datetime NULL,
    date_due datetime NULL,
    time_due float NOT NULL DEFAULT 0,
    cycles float NOT NULL DEFAULT 0,
    landings float NOT NULL DEFAULT 0
);

CREATE TABLE Designer_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report_name varchar(100) NULL,
    sql_select text NULL,
    page_header int NOT NULL DEFAULT 0,
    source varchar(50) NULL,
    filters text NULL
);

CREATE TABLE Designer_Fields (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    real_field varchar(100) NULL,
    label_name varchar(100) NULL,
    field_width float NOT NULL DEFAULT 0,
    field_type varchar(50) NULL,
    rnk int NOT NULL DEFAULT 0
);

CREATE TABLE Designer_Sums (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    field_def varchar(100) NULL,
    field_label varchar(100) NULL,
    rnk int NOT NULL DEFAULT 0
);

CREATE TABLE Designer_Calcs (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    calc_name varchar(100) NULL,
    calc_definition varchar(1000) NULL,
    rnk int NOT NULL DEFAULT 0
);

CREATE TABLE WO_ExtraTaxes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    is_ro bit NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    percentage float NOT NULL DEFAULT 0,
    min_amount float NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    always_tax bit NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_labor_osr bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0,
    tax_parts_osr bit NOT NULL DEFAULT 0,
    tax_shipout bit NOT NULL DEFAULT 0,
    tax_shipin bit NOT NULL DEFAULT 0,
    tax_epa bit NOT NULL DEFAULT 0,
    tax_oil bit NOT NULL DEFAULT 0,
    tax_pilot bit NOT NULL DEFAULT 0,
    tax_supplies bit NOT NULL DEFAULT 0,
    tax_misc bit NOT NULL DEFAULT 0,
    tax_fuel bit NOT NULL DEFAULT 0,
    tax_tire bit NOT NULL DEFAULT 0
);

CREATE TABLE ExtraTaxes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(50) NULL,
    percentage float NOT NULL DEFAULT 0,
    min_amount float NOT NULL DEFAULT 0,
    max_amount float NOT NULL DEFAULT 0,
    always_tax bit NOT NULL DEFAULT 0,
    tax_labor bit NOT NULL DEFAULT 0,
    tax_labor_osr bit NOT NULL DEFAULT 0,
    tax_parts bit NOT NULL DEFAULT 0,
    tax_parts_osr bit NOT NULL DEFAULT 0,
    tax_shipout bit NOT NULL DEFAULT 0,
    tax_shipin bit NOT NULL DEFAULT 0,
    tax_epa bit NOT NULL DEFAULT 0,
    tax_oil bit NOT NULL DEFAULT 0,
    tax_pilot bit NOT NULL DEFAULT 0,
    tax_supplies bit NOT NULL DEFAULT 0,
    tax_misc bit NOT NULL DEFAULT 0,
    tax_fuel bit NOT NULL DEFAULT 0,
    tax_tire bit NOT NULL DEFAULT 0
);

CREATE TABLE WO_Files (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid int NOT NULL DEFAULT 0,
    file_name varchar(100) NULL,
    caption text NULL,
    is_file bit NOT NULL DEFAULT 0
);

CREATE TABLE Kits_Labor_Files (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid int NOT NULL DEFAULT 0,
    file_name varchar(100) NULL,
    caption text NULL,
    is_file bit NOT NULL DEFAULT 0
);

CREATE TABLE WO_Warranty_ForWO (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    warranty varchar(50) NULL,
    contact varchar(50) NULL,
    pay_labor bit NOT NULL DEFAULT 0,
    pay_parts bit NOT NULL DEFAULT 0,
    pay_shipping bit NOT NULL DEFAULT 0,
    taxable bit NOT NULL DEFAULT 0,
    cust_pays_tax bit NOT NULL DEFAULT 0,
    part_pricing varchar(50) NULL,
    part_over_cost float NOT NULL DEFAULT 0,
    use_labor_rate bit NOT NULL DEFAULT 0,
    labor_rate float NOT NULL DEFAULT 0,
    currency varchar(50) NULL,
    tax_method varchar(50) NULL,
    tax_rate float NOT NULL DEFAULT 0,
    tax_rate_above float NOT NULL DEFAULT 0,
    tax_rate_below float NOT NULL DEFAULT 0,
    tax_rate_breakoff float NOT NULL DEFAULT 0
);

CREATE TABLE WO_ChangeHistory (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    wo_id bigint NOT NULL DEFAULT 0,
    item_id bigint NOT NULL DEFAULT 0,
    field varchar(50) NULL,
    old_value text NULL,
    changed_by varchar(50) NULL,
    date_changed datetime NULL
);

CREATE TABLE WO_AccessHistory (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid_user bigint NOT NULL DEFAULT 0,
    wo_estimate_id bigint NOT NULL DEFAULT 0,
    date_entered datetime NULL,
    date_left datetime NULL
);

CREATE TABLE Options_Rates (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    company_name varchar(100) NULL,
    is_ro bit NOT NULL DEFAULT 0,
    name varchar(50) NULL,
    rate float NOT NULL DEFAULT 0
);

CREATE TABLE Options_WO_Departments (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(50) NULL
);

CREATE TABLE Options_Accounting_WOTypes (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(50) NULL,
    shop_parts varchar(50) NULL,
    labor_shop varchar(50) NULL,
    labor_outside varchar(50) NULL,
    parts_outside varchar(50) NULL,
    ship_in varchar(50) NULL,
    ship_out varchar(50) NULL,
    epa_charge varchar(50) NULL,
    fuel varchar(50) NULL,
    misc_charges varchar(50) NULL,
    oil_analysis varchar(50) NULL,
    pilot_services varchar(50) NULL,
    shop_supplies varchar(50) NULL,
    tire varchar(50) NULL,
    tax_account varchar(50) NULL,
    nontax_account varchar(50) NULL,
    qb_parts_db varchar(50) NULL,
    qb_parts_cr varchar(50) NULL,
    qb_laborcost_cogs_db varchar(50) NULL,
    qb_laborcost_cogs_cr varchar(50) NULL,
    qb_osr_labor_cogs_db varchar(50) NULL,
    qb_osr_labor_cogs_cr varchar(50) NULL,
    qb_osr_parts_cogs_db varchar(50) NULL,
    qb_osr_parts_cogs_cr varchar(50) NULL,
    qb_warrantyiscredit_subtotal varchar(50) NULL,
    qb_warrantyiscredit_tax varchar(50) NULL,
    qb_use_ebis_numbers bit NOT NULL DEFAULT 0,
    qb_department_breakdown bit NOT NULL DEFAULT 0,
    qb_warranty_is_credit bit NOT NULL DEFAULT 0
);

CREATE TABLE Options_LogBook_Statements (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    loc_id varchar(50) NULL,
    name varchar(50) NULL,
    statement text NULL,
    is_default bit NOT NULL DEFAULT 0,
    statement_type varchar(50) NULL
);

CREATE TABLE Options_RO_Types (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name varchar(50) NULL
);

-- procedures the accounting integration (RensaTra.Integ) calls; each is one statement, created when the catalog lacks it
CREATE PROCEDURE INTEGRATION_LOG_ADD
@type smallint, @info varchar(256)
AS
INSERT INTO Integration_Log (type, info, date_log) VALUES (@type, @info, GETDATE());

CREATE PROCEDURE QB_GetACCustomer
@id bigint
AS
DECLARE @list varchar(4000), @n varchar(50)
SET @list = ''
SELECT @n = min(nnumber) FROM AC_Owner WHERE fid = @id AND nnumber <> ''
WHILE @n IS NOT NULL
BEGIN
SET @list = @list + CASE WHEN @list = '' THEN '' ELSE ', ' END + @n
SELECT @n = min(nnumber) FROM AC_Owner WHERE fid = @id AND nnumber > @n
END
SELECT @list;

CREATE PROCEDURE Aircraft_GetQBOverride_FromWONum
@wo varchar(50)
AS
SELECT TOP 1 isnull(a.qb_class,'') FROM Aircraft a, WO_Overview o WHERE o.work_order = @wo AND a.nnumber = o.nnumber;

CREATE PROCEDURE Integ_Trans_SelectJustPartMods
@max_id bigint, @loc_id varchar(50)
AS
SELECT * FROM Integ_Trans WHERE processed_parts = 0 AND id <= @max_id AND loc_id = @loc_id
AND type IN ('mparts', 'mparts_stock', 'mparts_serial', 'mparts_perloc') ORDER BY id ASC;

-- Set Completed Items to be Integrated (003 Config/Accounting/QB_SetCompletedItems): the location's items of the dates, by the
-- four flags, marked as their own saves mark them for the accounting integration (Integ_Trans, read by RensaTra.Integ): completed
-- W/Os and R/Os (not quotes, not those kept out of the integration), processed OTC invoices and returns, completed P/Os, and the
-- deposits received on the location's orders and invoices; an item already waiting (not processed) is not marked twice.
-- @set_defaults, which the screen always sends, changes nothing: no file says what defaults it would set.
CREATE PROCEDURE QB_INTEGRATION_MARKITEMS
@loc_id varchar(50), @otc bit, @po bit, @wo bit, @deposits bit, @start datetime, @end datetime, @set_defaults bit
AS
IF @wo = 1
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'wo_overview', CAST(o.id AS varchar(50)), 'Completed', o.work_order, '', '', '', 3, o.loc_id, o.company_name, 0, 0 FROM WO_Overview o
WHERE o.loc_id = @loc_id AND o.status_type = 'Completed' AND o.is_quote = 0 AND o.no_integration = 0 AND o.date_complete >= @start AND o.date_complete < DATEADD(day, 1, @end)
AND NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'wo_overview' AND t.field2 = 'Completed' AND t.field1 = CAST(o.id AS varchar(50)))
IF @otc = 1
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'otc_overview', CAST(o.id AS varchar(50)), 'Processed', CAST(o.num AS varchar(50)), '', '', '', 3, o.loc_id, o.company_name, 0, 0 FROM OTC_Overview o
WHERE o.loc_id = @loc_id AND o.is_invoice = 1 AND o.status = 'Processed' AND o.date_proc >= @start AND o.date_proc < DATEADD(day, 1, @end)
AND NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'otc_overview' AND t.field2 = 'Processed' AND t.field1 = CAST(o.id AS varchar(50)))
IF @po = 1
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'po_overview', CAST(o.id AS varchar(50)), 'Completed', CASE WHEN o.is_service = 1 THEN 'service' ELSE 'parts' END, o.po, '', '', 3, o.loc_id, o.company_name, 0, 0 FROM PO_Overview o
WHERE o.loc_id = @loc_id AND o.status = 'Completed' AND o.date_completed >= @start AND o.date_completed < DATEADD(day, 1, @end)
AND NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'po_overview' AND t.field2 = 'Completed' AND t.field1 = CAST(o.id AS varchar(50)))
IF @deposits = 1
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'deposits', CAST(d.id AS varchar(50)), CAST(d.type AS varchar(50)), CAST(d.fid AS varchar(50)), CAST(d.amount AS varchar(50)), d.who_paid, '', 3,
isnull(w.loc_id, c.loc_id), isnull(w.company_name, c.company_name), 0, 0 FROM Deposits d
LEFT JOIN WO_Overview w ON w.id = d.fid AND d.type <> 2 LEFT JOIN OTC_Overview c ON c.id = d.fid AND d.type = 2
WHERE isnull(w.loc_id, c.loc_id) = @loc_id AND d.c_date >= @start AND d.c_date < DATEADD(day, 1, @end)
AND NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'deposits' AND t.field1 = CAST(d.id AS varchar(50)));

-- the same screen's customers/vendors/warranty vendors button: every active customer, every vendor and warranty vendor marked as
-- an edit (field1 its id, field2 and field3 its name), as their screens log a change; one already waiting is not marked twice
CREATE PROCEDURE QB_INTEGRATION_MARKITEMS002
AS
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'customers', CAST(c.id AS varchar(50)), c.name, c.name, '', '', '', 3, '', '', 0, 0 FROM Customers c WHERE c.inactive = 0
AND NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'customers' AND t.field1 = CAST(c.id AS varchar(50)))
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'vendors', CAST(v.id AS varchar(50)), v.vendor, v.vendor, '', '', '', 3, '', '', 0, 0 FROM Vendors v
WHERE NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'vendors' AND t.field1 = CAST(v.id AS varchar(50)))
INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts)
SELECT 'wo_warranty', CAST(w.id AS varchar(50)), w.name, w.name, '', '', '', 3, '', '', 0, 0 FROM WO_Warranty w
WHERE NOT EXISTS (SELECT t.id FROM Integ_Trans t WHERE t.processed = 0 AND t.type = 'wo_warranty' AND t.field1 = CAST(w.id AS varchar(50)));

-- the preferences' Print Account List ("Data Required in QuickBooks"): each account name the location's accounting W/O types
-- use (Admin > Accounting W/O Types), with the field that names it and the W/O type; none when no type names one
CREATE PROCEDURE Accounting_ListAllAccounts_v3
@loc_id varchar(50)
AS
SELECT id, shop_parts AS name, 'Shop Parts' AS [type], 'W/O Type: ' + name AS notes FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND shop_parts <> ''
UNION SELECT id, labor_shop, 'Shop Labor', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND labor_shop <> ''
UNION SELECT id, labor_outside, 'Outside Labor', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND labor_outside <> ''
UNION SELECT id, parts_outside, 'Outside Parts', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND parts_outside <> ''
UNION SELECT id, ship_in, 'Shipping In', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND ship_in <> ''
UNION SELECT id, ship_out, 'Shipping Out', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND ship_out <> ''
UNION SELECT id, epa_charge, 'EPA Charge', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND epa_charge <> ''
UNION SELECT id, fuel, 'Fuel', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND fuel <> ''
UNION SELECT id, misc_charges, 'Misc. Charges', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND misc_charges <> ''
UNION SELECT id, oil_analysis, 'Oil Analysis', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND oil_analysis <> ''
UNION SELECT id, pilot_services, 'Pilot Services', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND pilot_services <> ''
UNION SELECT id, shop_supplies, 'Shop Supplies', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND shop_supplies <> ''
UNION SELECT id, tire, 'Tire Charge', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND tire <> ''
UNION SELECT id, tax_account, 'Tax Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND tax_account <> ''
UNION SELECT id, nontax_account, 'Non Tax Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND nontax_account <> ''
UNION SELECT id, qb_parts_db, 'Shop Parts Debit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_parts_db <> ''
UNION SELECT id, qb_parts_cr, 'Shop Parts Credit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_parts_cr <> ''
UNION SELECT id, qb_laborcost_cogs_db, 'Shop Labor Debit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_laborcost_cogs_db <> ''
UNION SELECT id, qb_laborcost_cogs_cr, 'Shop Labor Credit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_laborcost_cogs_cr <> ''
UNION SELECT id, qb_osr_labor_cogs_db, 'OSR Labor Debit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_osr_labor_cogs_db <> ''
UNION SELECT id, qb_osr_labor_cogs_cr, 'OSR Labor Credit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_osr_labor_cogs_cr <> ''
UNION SELECT id, qb_osr_parts_cogs_db, 'OSR Parts Debit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_osr_parts_cogs_db <> ''
UNION SELECT id, qb_osr_parts_cogs_cr, 'OSR Parts Credit Account', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_osr_parts_cogs_cr <> ''
UNION SELECT id, qb_warrantyiscredit_subtotal, 'Vendor Credit - Subtotal Acct', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_warrantyiscredit_subtotal <> ''
UNION SELECT id, qb_warrantyiscredit_tax, 'Vendor Credit - Tax Acct', 'W/O Type: ' + name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id AND qb_warrantyiscredit_tax <> ''
ORDER BY name, notes;

-- the custom dictionary's words (Admin > Custom Dictionary), which the start writes to the spell checkers' custom words file
-- (CalvaTia's Dictionary_Custom.Load)
CREATE PROCEDURE Dictionary001
AS
SELECT word FROM Dictionary_Custom WHERE word <> '' ORDER BY word;

-- procedure the physical inventory reports (RendaFen) call: 1 when the location prints the general location
CREATE PROCEDURE Options_MPartsPhysInvent_UseGenLoc
@loc_id varchar(50)
AS
SELECT TOP 1 physinvent_use_genloc FROM Options WHERE loc_id = @loc_id;

-- the customer screens (003 Customers, Files, Scheduler): extra ship-to addresses, contract rates, pre-paid fuel, attached files
CREATE TABLE Customers_ExtraShip (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    ship_info varchar(1000) NULL
);

CREATE TABLE Aircraft_Contracts (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    department varchar(50) NULL,
    rate float NOT NULL DEFAULT 0
);

CREATE TABLE Fuel_Prepaid (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    qty float NOT NULL DEFAULT 0,
    qty_used float NOT NULL DEFAULT 0,
    rate float NOT NULL DEFAULT 0,
    date_paid datetime NULL,
    username varchar(50) NULL
);

CREATE TABLE Fuel_Prepaid_Log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NOT NULL DEFAULT 0,
    date_logged datetime NULL,
    qty float NOT NULL DEFAULT 0,
    invoice_num varchar(50) NULL,
    fid_line bigint NOT NULL DEFAULT 0
);

CREATE TABLE AC_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NULL,
    filename varchar(100) NULL,
    caption varchar(255) NULL,
    not_pic bit NULL
);

CREATE TABLE Cust_Pics (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fid bigint NULL,
    filename varchar(100) NULL,
    caption varchar(255) NULL,
    not_pic bit NULL
);

-- procedures of the W/O screen's printouts: the work (or repair) request form (the order and its customer, the aircraft's
-- due dates or the unit repaired, the helicopter counters, the items) and the maintenance printout by task (items by group)
CREATE PROCEDURE WO_REPORTS_WORKREQUEST
@wo_id bigint
AS
IF EXISTS (SELECT id FROM WO_Overview WHERE id = @wo_id AND is_ro = 1)
BEGIN
SELECT o.is_quote, o.work_order, '' AS repairrequest_name, isnull(r.acc_partnumber,'') AS part_number, isnull(r.acc_serial,'') AS serial, isnull(r.acc_model,'') AS model,
isnull(r.comp_tsn,'') AS tsn, isnull(r.comp_tso,'') AS tso, isnull(r.comp_tbo,'') AS tbo, isnull(r.comp_ndi,'') AS ndi, 'TSN:' AS tsn_label, 'TSO:' AS tso_label, 'TBO:' AS tbo_label, 'NDI:' AS ndi_label,
o.primary_customer, isnull(c.name2,'') AS name2, isnull(c.address,'') AS address, isnull(c.address2,'') AS address2, isnull(c.city,'') AS city, isnull(c.state,'') AS state, isnull(c.zip,'') AS zip, isnull(c.country,'') AS country, isnull(c.use_country,0) AS use_country,
isnull(c.email,'') AS email, isnull(c.phn_cell,'') AS phn_cell, isnull(c.phn_work,'') AS phn_work, '' AS repairrequest_statement, '' AS repairrequest_statement_header
FROM WO_Overview o LEFT JOIN WO_RO_Info r ON r.fid = o.id LEFT JOIN Customers c ON c.name = o.primary_customer WHERE o.id = @wo_id
SELECT item_num, discrep FROM WO_Estimate WHERE fid = @wo_id ORDER BY item_num
END
ELSE
BEGIN
SELECT o.is_quote, o.work_order, isnull(o.nnumber,'') AS nnumber, isnull(a.serial,'') AS serial, ltrim(isnull(a.year,'') + ' ' + isnull(a.make,'') + ' ' + isnull(a.model,'')) AS acinfo,
'' AS workrequest_name, CAST(0 AS bit) AS hide_annual, CONVERT(varchar(10), m.next_annual, 101) AS next_annual, CONVERT(varchar(10), m.next_elt, 101) AS next_elt,
CONVERT(varchar(10), m.next_corrosion, 101) AS next_corr, CONVERT(varchar(10), m.next_o2, 101) AS next_o2, CONVERT(varchar(10), m.next_far411, 101) AS next_f411,
CONVERT(varchar(10), m.next_far413, 101) AS next_f413, CONVERT(varchar(10), m.reg_expires, 101) AS reg_expires,
o.primary_customer, isnull(c.name2,'') AS name2, isnull(c.address,'') AS address, isnull(c.address2,'') AS address2, isnull(c.city,'') AS city, isnull(c.state,'') AS state, isnull(c.zip,'') AS zip, isnull(c.country,'') AS country, isnull(c.use_country,0) AS use_country,
isnull(c.email,'') AS email, isnull(c.phn_cell,'') AS phn_cell, isnull(c.phn_work,'') AS phn_work, '' AS workrequest_statement, '' AS workrequest_statement_header
FROM WO_Overview o LEFT JOIN Aircraft a ON a.nnumber = o.nnumber LEFT JOIN Customers c ON c.name = o.primary_customer LEFT JOIN Aircraft_Maint m ON m.wo_id = o.id AND m.is_wo = 1 WHERE o.id = @wo_id
SELECT * FROM Aircraft_Maint_Helicopter WHERE wo_id = @wo_id
SELECT item_num, discrep FROM WO_Estimate WHERE fid = @wo_id ORDER BY item_num
END;

CREATE PROCEDURE WO_REPORTS_MAINTPRINTOUT_TASK
@wo_id bigint
AS
SELECT o.work_order, isnull(o.nnumber,'') AS nnumber, isnull(a.serial,'') AS serial, ltrim(isnull(a.year,'') + ' ' + isnull(a.make,'') + ' ' + isnull(a.model,'')) AS acinfo,
ltrim(isnull(a.year,'') + ' ' + isnull(a.make,'') + ' ' + isnull(a.model,'')) AS ac_info, isnull(e.[grouping],'') AS group_name, e.item_num, e.discrep, e.caction
FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid LEFT JOIN Aircraft a ON a.nnumber = o.nnumber WHERE e.fid = @wo_id ORDER BY isnull(e.[grouping],''), e.item_num;

-- moves item @id (with its parts, labor and repairs, which hang on it, and its technicians' logs) to order @fid as item @item_num (Admin > Move W/O Item)
CREATE PROCEDURE WO_MoveSingleItem
@user_id bigint, @fid bigint, @id bigint, @item_num int
AS
UPDATE WO_Estimate SET fid = @fid, item_num = @item_num WHERE id = @id
UPDATE WO_TechLogs SET wo_overview_id = @fid, item_num = @item_num, work_order = (SELECT work_order FROM WO_Overview WHERE id = @fid) WHERE wo_estimate_id = @id;

-- the locations (Admin > Move Records Between Locations) and the companies (its multiple company mode) that records carry
-- and that are not set up, so that their records can be moved from them
CREATE PROCEDURE Companies_ListOtherLocations
AS
SELECT x.loc_id FROM (SELECT loc_id FROM Cores UNION SELECT loc_id FROM MParts_PerLoc UNION SELECT loc_id FROM MParts_Stock
UNION SELECT loc_id FROM MParts_Serial UNION SELECT loc_id FROM OTC_Overview UNION SELECT loc_id FROM PO_Overview
UNION SELECT loc_id FROM Tools UNION SELECT loc_id FROM Users UNION SELECT loc_id FROM WO_Overview) x
WHERE isnull(x.loc_id,'') <> '' AND x.loc_id NOT IN (SELECT isnull(loc_id,'') FROM Company_MLocations) ORDER BY x.loc_id;

CREATE PROCEDURE Companies_ListOthers
AS
SELECT x.company_name FROM (SELECT company_name FROM Cores UNION SELECT company_name FROM OTC_Overview
UNION SELECT company_name FROM PO_Overview UNION SELECT company_name FROM WO_Overview) x
WHERE isnull(x.company_name,'') <> '' AND x.company_name NOT IN (SELECT isnull(company_name,'') FROM Company_MCompanies)
AND x.company_name NOT IN (SELECT isnull(main_company,'') FROM Company_MCompanies)
AND x.company_name NOT IN (SELECT isnull(company_name,'') FROM Company WHERE is_main = 1) ORDER BY x.company_name;

-- the pick lists of Export W/O, R/O, OTC History (003 MasterParts/ExportHistory): 0 customers, 1 registration numbers,
-- 2 to 17 empty (nothing reads them), 18 the vendors of P/Os
CREATE PROCEDURE WOROExport_SupportLists
AS
DECLARE @i int
SELECT name FROM Customers WHERE isnull(name,'') <> '' ORDER BY name
SELECT nnumber FROM Aircraft ORDER BY nnumber
SET @i = 2
WHILE @i <= 17
BEGIN
SELECT '' AS name WHERE 1 = 0
SET @i = @i + 1
END
SELECT vendor FROM Vendors ORDER BY vendor;

-- the part lines of W/Os, R/Os (not quotes) and OTC invoices, with their order, customer, aircraft, quantity, price and
-- completion (processed) date, for Export W/O, R/O, OTC History; an empty filter is no filter
CREATE PROCEDURE PART_HISTORY
@part_number varchar(50), @serial varchar(50), @vendor varchar(50), @customer varchar(50), @nnumber varchar(50),
@complete_from datetime, @complete_to datetime
AS
SELECT x.* FROM (SELECT CASE WHEN o.is_ro = 1 THEN 'R/O' ELSE 'W/O' END AS type, o.work_order AS number, isnull(o.primary_customer,'') AS customer,
isnull(o.nnumber,'') AS nnumber, isnull(p.part_number,'') AS part_number, isnull(p.descrip,'') AS descrip, isnull(p.new_sn,'') AS serial,
isnull(p.inspect_vendor,'') AS vendor, isnull(p.inspect_po,'') AS po, p.qty_used AS qty, p.retail_price_afterdiscount AS price, o.date_complete AS date_completed
FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid WHERE o.is_quote = 0
UNION ALL
SELECT 'OTC', CAST(o.num AS varchar(50)), isnull(c.name,''), '', isnull(p.part_number,''), isnull(p.descrip,''), isnull(p.serial,''),
isnull(p.inspect_vendor,''), isnull(p.inspect_po,''), p.qty_ship, p.your_price, o.date_proc
FROM OTC_Parts p JOIN OTC_Overview o ON o.id = p.fid LEFT JOIN Customers_OTCInfo i ON i.cust_id = o.cust_id LEFT JOIN Customers c ON c.id = i.fid WHERE o.is_invoice = 1) x
WHERE (@part_number = '' OR x.part_number = @part_number) AND (@serial = '' OR x.serial = @serial) AND (@vendor = '' OR x.vendor = @vendor)
AND (@customer = '' OR x.customer = @customer) AND (@nnumber = '' OR x.nnumber = @nnumber)
AND (@complete_from IS NULL OR x.date_completed >= @complete_from) AND (@complete_to IS NULL OR x.date_completed < DATEADD(day, 1, @complete_to))
ORDER BY x.part_number, x.date_completed, x.type, x.number;

-- the listening ports (RensaTra's PortInfo): the lowest port from 13000 that no program holds, taken for the caller; one given back; all given back
CREATE PROCEDURE Users_Ports_GetAvailable
@port int OUTPUT
AS
SET @port = 13000
WHILE EXISTS (SELECT id FROM Users_Ports WHERE port = @port)
BEGIN
SET @port = @port + 1
END
INSERT INTO Users_Ports (port, date_log) VALUES (@port, GETDATE());

CREATE PROCEDURE Users_Ports_Remove
@port int
AS
DELETE FROM Users_Ports WHERE port = @port;

CREATE PROCEDURE Users_Ports_RemoveAll
AS
DELETE FROM Users_Ports;

-- a session's user count record leaves when the session ends (RensaTra's UserInfo.RemoveFromUserCount)
CREATE PROCEDURE Users_IPs_Delete_New
@id bigint
AS
DELETE FROM Users_IPs WHERE id = @id;

-- first rows of a new catalog: the settings row shared by all locations, and a first user who can log in,
-- an administrator with every right of Users (not its limits, notifications or display choices)
INSERT INTO Options_All DEFAULT VALUES;

INSERT INTO Report_Renames DEFAULT VALUES;

INSERT INTO Company (company_name, is_main) VALUES ('', 1);

INSERT INTO Users (username, password, initials, admin_menu, ac_duplicateadsappliances, accessalllocations, admin_delete_all, colorful_ui, create_otc, create_po, create_ro, create_wo, edit_customitems, edit_actionitems, edit_aircraft, edit_currencies, edit_lkits_atas, edit_mp, edit_po, fuel_batchretailupdate, fuel_invoice_view, fuel_move, fuel_setup_view, fuel_sumping, fuel_viewtruckinfolist, import_export_wos, po_assignpartstotech, wo_preq_always_approve, wo_preq_batch_approve, wo_preq_mark_issued, wo_preq_movebackuplist, wo_preq_mark_received, default_manuf_number, rpt_twopageview, timeclock_makeadjustments, link_color_blue, use_messenger, viewactivetimeclocks, view_at, view_activetimers_full, view_prefs, view_tech, view_sma_log, view_cores, view_otj_reports, tclock_adjust, view_tools, view_cust, view_mp, view_mv, view_otc, view_po, view_ro, view_sch, view_wo, woro_big_export, wo_techlog_delete, create_cust, is_tech, data_admin, all_locations, is_inspect, parts_inspect, ro_parts_edit, wo_parts_edit, edit_sch, ro_receiving, mp_vendorprice_add, mp_vendorprice_delete, mp_snapshot_view, mp_snapshot_create, mp_export_history, acc_MP_photos, acc_MP_files, pwd_unlock, is_tech_allloc, chg_tech_info, time_over, inspect_rii, view_totals_otc, view_totals_po, view_totals_wo, inspect_p, receive_cores, otc_edit_acct_invoice_num, woro_edit_acct_invoice_num, mparts_batch_price_update, woro_chg_nnum_or_cust, wo_pic_access, wo_allowpartsdeduction_onadd, otc_allowpartsdeduction_onadd, otc_edit_deduct, override_billinginfoedit_quotes, compliance_overrides, ro_canreceive, create_cores, edit_cores, delete_cores, edit_otc, delete_otc) VALUES ('admin', 'admin', 'ADM', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
