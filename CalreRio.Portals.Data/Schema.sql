-- The ERP's data that the customer portal reads (SQLite). Dates are text 'yyyy-MM-dd'
-- ('yyyy-MM-dd HH:mm' for messages); amounts and readings are REAL.

-- Customers; password is the portal password (NULL: no portal access).
CREATE TABLE clients (
    client_id TEXT PRIMARY KEY,
    name      TEXT NOT NULL,
    address   TEXT,
    vat       TEXT,
    email     TEXT,
    phone     TEXT,
    password  TEXT
);

-- A multi-contract bills its legs (the contracts naming it) together.
CREATE TABLE multi_contracts (
    multi_contract_no      TEXT PRIMARY KEY,
    client_id              TEXT NOT NULL REFERENCES clients (client_id),
    correspondence_address TEXT,
    electronic_invoice     TEXT NOT NULL DEFAULT '0',    -- '1' yes
    payment_method_code    TEXT,
    nib                    TEXT,
    account_holder         TEXT,
    bank                   TEXT
);

CREATE TABLE contracts (
    contract_no             TEXT PRIMARY KEY,
    client_id               TEXT NOT NULL REFERENCES clients (client_id),
    multi_contract_no       TEXT REFERENCES multi_contracts (multi_contract_no),
    type_code               TEXT NOT NULL CHECK (type_code IN ('EL', 'GN', 'GP', 'ELES')),
    state                   INTEGER,                      -- 1 active
    initial_date            TEXT,
    supply_address          TEXT,
    cpe                     TEXT,                         -- CPE (EL, ELES), CUI (GN), place (GP)
    meter_serial            TEXT,
    correspondence_address  TEXT,
    electronic_invoice      TEXT NOT NULL DEFAULT '0',    -- '1' yes
    payment_method_code     TEXT,
    nib                     TEXT,
    account_holder          TEXT,
    bank                    TEXT,
    tariff                  TEXT,
    tariff_type             INTEGER,                      -- 0 normal, 1 social
    cycle_type              INTEGER,                      -- 0 to 5
    voltage_code            TEXT,
    contracted_output       TEXT,
    pressure_code           TEXT,
    consumption_profile     TEXT,
    communication_type      TEXT,                         -- '4', '5', '6': no readings by the client
    communication_type_desc TEXT,
    nat_tariff_description  TEXT,
    autoconsumption         INTEGER NOT NULL DEFAULT 0,
    electric_mobility       INTEGER NOT NULL DEFAULT 0,
    -- ELES contracted power per period P1 to P6, in kW
    energy1_output REAL, energy2_output REAL, energy3_output REAL,
    energy4_output REAL, energy5_output REAL, energy6_output REAL,
    -- the meter's registers (reading_types.read_code) and their readings at the contract's start
    start_read_type1 TEXT, start_read1 REAL,
    start_read_type2 TEXT, start_read2 REAL,
    start_read_type3 TEXT, start_read3 REAL,
    start_read_type4 TEXT, start_read4 REAL,
    start_read_type5 TEXT, start_read5 REAL,
    start_read_type6 TEXT, start_read6 REAL
);

-- Invoices and credit notes; contract_no is a contract's or a multi-contract's number.
CREATE TABLE invoices (
    document_no   TEXT PRIMARY KEY,
    client_id     TEXT NOT NULL REFERENCES clients (client_id),
    contract_no   TEXT NOT NULL,
    document_type TEXT NOT NULL,                          -- 'Fatura', 'Nota de Crédito'
    start_date    TEXT,
    end_date      TEXT,
    emission_date TEXT NOT NULL,
    due_date      TEXT NOT NULL,
    value         REAL NOT NULL,
    pending_value REAL NOT NULL                           -- 0: paid
);

-- The instalments of payment agreements.
CREATE TABLE payment_agreements (
    document_no   TEXT PRIMARY KEY,
    agreement_no  TEXT NOT NULL,
    contract_no   TEXT NOT NULL,
    emission_date TEXT NOT NULL,
    due_date      TEXT NOT NULL,
    value         REAL NOT NULL,
    pending_value REAL NOT NULL
);

-- Customer ledger entries (positive: debit).
CREATE TABLE current_account (
    id           INTEGER PRIMARY KEY,
    client_id    TEXT NOT NULL REFERENCES clients (client_id),
    contract_no  TEXT NOT NULL,
    posting_date TEXT NOT NULL,
    value_date   TEXT NOT NULL,
    description  TEXT NOT NULL,
    value        REAL NOT NULL
);

-- Messages per contract or multi-contract; '|' breaks lines in text.
CREATE TABLE messages (
    message_id   INTEGER PRIMARY KEY AUTOINCREMENT,
    contract_no  TEXT NOT NULL,
    type_id      TEXT NOT NULL,                           -- '2' complaint (RECL), '3' information (PINF)
    treated      TEXT NOT NULL DEFAULT '0',               -- '0' no, '1' and '2' yes
    message_date TEXT NOT NULL,
    text         TEXT NOT NULL
);

-- The registers each kind of contract may have.
CREATE TABLE reading_types (
    type_code   TEXT NOT NULL,
    read_code   TEXT NOT NULL,
    description TEXT NOT NULL,
    sort_order  INTEGER NOT NULL,
    PRIMARY KEY (type_code, read_code)
);

-- Meter readings: billed_value is the reading billed on (source 'Real' or 'Estimada'),
-- communicated_value one the client sent (source 'Cliente', by method).
CREATE TABLE readings (
    id                 INTEGER PRIMARY KEY,
    contract_no        TEXT NOT NULL REFERENCES contracts (contract_no),
    meter_serial       TEXT,
    read_code          TEXT NOT NULL,
    read_date          TEXT NOT NULL,
    source             TEXT NOT NULL,
    communicated_value REAL,
    billed_value       REAL,
    method             TEXT
);

-- The days of each month in which the distributor reads the installation.
CREATE TABLE reading_periods (
    cpe       TEXT PRIMARY KEY,
    first_day INTEGER NOT NULL CHECK (first_day BETWEEN 1 AND 28),
    last_day  INTEGER NOT NULL CHECK (last_day BETWEEN first_day AND 28)
);

CREATE TABLE chart_colors (
    position INTEGER PRIMARY KEY,
    colour   TEXT NOT NULL                                -- '#rrggbb'
);

-- Password recovery (RECUPERAPASS) and access (CRIACONTA) requests.
CREATE TABLE access_requests (
    id           INTEGER PRIMARY KEY,
    request_type TEXT NOT NULL,
    user_name    TEXT NOT NULL,
    requested_at TEXT NOT NULL
);
