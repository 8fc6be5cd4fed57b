-- Database schema: every table and column the code reads or writes (one CREATE TABLE block each).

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
    eng_type varchar(50) NULL
);

CREATE TABLE WO_Overview (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    work_order varchar(50) NULL,
    nnumber varchar(50) NULL,
    status varchar(50) NULL
);

CREATE TABLE WO_Status (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    status varchar(50) NOT NULL,
    status_type varchar(50) NOT NULL,
    status_order int NULL
);

CREATE TABLE Users (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(50) NOT NULL,
    password varchar(50) NULL,
    initials varchar(10) NULL,
    loc_id varchar(50) NULL,
    is_disabled bit NOT NULL DEFAULT 0,
    is_inspect bit NOT NULL DEFAULT 0,
    is_inspect_limited bit NOT NULL DEFAULT 0,
    inspect_password varchar(50) NULL,
    parts_inspect bit NOT NULL DEFAULT 0,
    parts_inspect_always bit NOT NULL DEFAULT 0
);

CREATE TABLE Vendors (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vendor varchar(50) NOT NULL
);
