-- Stand-in sample content for the ERP database (loaded by the start into a new database)
-- Logins: C001/pass1 (one EL contract), C002/pass2 (EL, GN, GP, ELES contracts and the EL+GN
-- multi-contract MC2001), C003/pass3 (no contract), C004/pass4 (one GN contract).

INSERT INTO clients (client_id, name, address, vat, email, phone, password) VALUES
    ('C001', 'Ana Sofia Ribeiro', 'Rua das Flores 12, 4050-262 Porto', '212345675', 'ana.ribeiro@example.pt', '912345678', 'pass1'),
    ('C002', 'Bruno Miguel Costa', 'Avenida da Liberdade 200, 1250-147 Lisboa', '223456788', 'bruno.costa@example.pt', '913456789', 'pass2'),
    ('C003', 'Carla Mendes', 'Rua Direita 5, 3810-098 Aveiro', '234567891', 'carla.mendes@example.pt', '914567890', 'pass3'),
    ('C004', 'Daniel Rocha', 'Largo do Castelo 3, 6000-090 Castelo Branco', '245678904', 'daniel.rocha@example.pt', '915678901', 'pass4');

INSERT INTO multi_contracts (multi_contract_no, client_id, correspondence_address, electronic_invoice, payment_method_code, nib, account_holder, bank) VALUES
    ('MC2001', 'C002', 'Avenida da Liberdade 200, 1250-147 Lisboa', '1', 'Débito Direto', 'PT50000201231234567890154', 'Bruno Miguel Costa', 'Banco Exemplo');

INSERT INTO contracts (contract_no, client_id, multi_contract_no, type_code, state, initial_date, supply_address, cpe, meter_serial,
        correspondence_address, electronic_invoice, payment_method_code, nib, account_holder, bank,
        tariff, tariff_type, cycle_type, voltage_code, contracted_output, pressure_code, consumption_profile,
        communication_type, communication_type_desc, nat_tariff_description, autoconsumption, electric_mobility,
        energy1_output, energy2_output, energy3_output, energy4_output, energy5_output, energy6_output,
        start_read_type1, start_read1, start_read_type2, start_read2, start_read_type3, start_read3) VALUES
    ('CT1001', 'C001', NULL, 'EL', 1, '2023-03-01', 'Rua das Flores 12, 4050-262 Porto', 'PT0002000012345678AB', 'EL-104512',
        'Rua das Flores 12, 4050-262 Porto', '1', 'Débito Direto', 'PT50000201231234567890154', 'Ana Sofia Ribeiro', 'Banco Exemplo',
        'Tri-horário', 0, 1, 'BTN', '6,90 kVA', NULL, NULL,
        '1', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'V', 9210.0, 'P', 3105.0, 'C', 6020.0),
    ('CT2001', 'C002', NULL, 'EL', 1, '2022-06-15', 'Avenida da Liberdade 200, 1250-147 Lisboa', 'PT0002000023456789CD', 'EL-208833',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '1', 'Débito Direto', 'PT50000201231234567890154', 'Bruno Miguel Costa', 'Banco Exemplo',
        'Bi-horário', 1, 2, 'BTN', '10,35 kVA', NULL, NULL,
        '1', 'Leitura pelo cliente', NULL, 1, 1,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'V', 15400.0, 'F', 22310.0, NULL, NULL),
    ('CT2002', 'C002', NULL, 'GN', 1, '2022-06-15', 'Avenida da Liberdade 200, 1250-147 Lisboa', 'PT1601000000012345EF', 'GN-330021',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '0', 'Multibanco', NULL, NULL, NULL,
        'Escalão 2', 0, NULL, NULL, NULL, '21', 'Escalão 2 (221 a 500 m³/ano)',
        '2', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'G', 4150.0, NULL, NULL, NULL, NULL),
    ('CT2003', 'C002', NULL, 'GP', 1, '2026-11-16', 'Casa do Monte, Estrada Nacional 2, 6300-035 Guarda', 'GP-GUA-0047', 'GP-778812',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '0', 'Multibanco', NULL, NULL, NULL,
        'Propano canalizado', 0, NULL, NULL, NULL, '3,5', 'Doméstico',
        '1', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'G', 152.3, NULL, NULL, NULL, NULL),
    ('CT2004', 'C002', NULL, 'ELES', 1, '2024-02-01', 'Calle Mayor 14, 36201 Vigo', 'ES0021000012345678GH', 'ES-550017',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '1', 'Débito Direto', 'PT50000201231234567890154', 'Bruno Miguel Costa', 'Banco Exemplo',
        '2.0TD', 0, NULL, 'BT', NULL, NULL, NULL,
        '6', 'Telecontagem', '2.0TD Peajes de transporte y distribución', 0, 0,
        4.6, 4.6, NULL, NULL, NULL, NULL,
        'P1', 5100.0, 'P2', 4300.0, 'P3', 7200.0),
    ('CT2005', 'C002', 'MC2001', 'EL', 1, '2025-01-10', 'Rua do Sol 8, 2750-310 Cascais', 'PT0002000034567890IJ', 'EL-311904',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '1', 'Débito Direto', 'PT50000201231234567890154', 'Bruno Miguel Costa', 'Banco Exemplo',
        'Simples', 0, 1, 'BTN', '4,60 kVA', NULL, NULL,
        '1', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'S', 2000.0, NULL, NULL, NULL, NULL),
    ('CT2006', 'C002', 'MC2001', 'GN', 1, '2025-01-10', 'Rua do Sol 8, 2750-310 Cascais', 'PT1601000000023456KL', 'GN-412377',
        'Avenida da Liberdade 200, 1250-147 Lisboa', '1', 'Débito Direto', 'PT50000201231234567890154', 'Bruno Miguel Costa', 'Banco Exemplo',
        'Escalão 1', 0, NULL, NULL, NULL, '21', 'Escalão 1 (até 220 m³/ano)',
        '1', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'G', 800.0, NULL, NULL, NULL, NULL),
    ('CT4001', 'C004', NULL, 'GN', 1, '2021-09-01', 'Largo do Castelo 3, 6000-090 Castelo Branco', 'PT1601000000034567MN', 'GN-509914',
        'Largo do Castelo 3, 6000-090 Castelo Branco', '0', 'Multibanco', NULL, NULL, NULL,
        'Escalão 1', 0, NULL, NULL, NULL, '21', 'Escalão 1 (até 220 m³/ano)',
        '1', 'Leitura pelo cliente', NULL, 0, 0,
        NULL, NULL, NULL, NULL, NULL, NULL,
        'G', 2600.0, NULL, NULL, NULL, NULL);

INSERT INTO reading_types (type_code, read_code, description, sort_order) VALUES
    ('EL', 'S', 'Simples', 1),
    ('EL', 'V', 'Vazio', 2),
    ('EL', 'F', 'Fora de vazio', 3),
    ('EL', 'P', 'Ponta', 4),
    ('EL', 'C', 'Cheias', 5),
    ('GN', 'G', 'Gás natural', 1),
    ('GP', 'G', 'Propano', 1),
    ('ELES', 'P1', 'Punta', 1),
    ('ELES', 'P2', 'Llano', 2),
    ('ELES', 'P3', 'Valle', 3);

-- Paid monthly invoices, October 2025 to September 2026, of every billing account (MC2001 bills
-- CT2005 and CT2006); CT2003 only started in November 2026.
WITH RECURSIVE months (m) AS (SELECT 0 UNION ALL SELECT m + 1 FROM months WHERE m < 11),
accounts (client_id, contract_no, base) AS (VALUES
    ('C001', 'CT1001', 52.0), ('C002', 'CT2001', 68.0), ('C002', 'CT2002', 34.0),
    ('C002', 'CT2004', 45.0), ('C002', 'MC2001', 118.0), ('C004', 'CT4001', 30.0))
INSERT INTO invoices (document_no, client_id, contract_no, document_type, start_date, end_date, emission_date, due_date, value, pending_value)
SELECT 'FT' || substr(strftime('%Y%m', date('2025-10-01', '+' || m || ' months')), 3) || '-' || contract_no, client_id, contract_no, 'Fatura',
    date('2025-10-01', '+' || m || ' months'),
    date('2025-10-01', '+' || (m + 1) || ' months', '-1 day'),
    date('2025-10-01', '+' || (m + 1) || ' months', '+2 days'),
    date('2025-10-01', '+' || (m + 1) || ' months', '+22 days'),
    round(base + (m * 17) % 23 + m * 0.37, 2), 0
FROM accounts, months;

-- October 2026 (due 23/11/2026) and November 2026 (due 23/12/2026) invoices and a credit note.
INSERT INTO invoices (document_no, client_id, contract_no, document_type, start_date, end_date, emission_date, due_date, value, pending_value) VALUES
    ('FT2610-CT1001', 'C001', 'CT1001', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 58.40, 58.40),
    ('NC2611-CT1001', 'C001', 'CT1001', 'Nota de Crédito', '2026-10-01', '2026-10-31', '2026-11-10', '2026-11-30', -5.00, 0),
    ('FT2611-CT1001', 'C001', 'CT1001', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 62.15, 62.15),
    ('FT2610-CT2001', 'C002', 'CT2001', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 74.80, 0),
    ('FT2611-CT2001', 'C002', 'CT2001', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 71.30, 71.30),
    ('FT2610-CT2002', 'C002', 'CT2002', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 40.10, 40.10),
    ('FT2611-CT2002', 'C002', 'CT2002', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 38.75, 38.75),
    ('FT2611-CT2003', 'C002', 'CT2003', 'Fatura', '2026-11-16', '2026-11-30', '2026-12-03', '2026-12-23', 95.00, 95.00),
    ('FT2610-CT2004', 'C002', 'CT2004', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 47.20, 0),
    ('FT2611-CT2004', 'C002', 'CT2004', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 49.90, 49.90),
    ('FT2610-MC2001', 'C002', 'MC2001', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 120.40, 60.20),
    ('FT2611-MC2001', 'C002', 'MC2001', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 131.55, 131.55),
    ('FT2610-CT4001', 'C004', 'CT4001', 'Fatura', '2026-10-01', '2026-10-31', '2026-11-03', '2026-11-23', 35.60, 35.60),
    ('FT2611-CT4001', 'C004', 'CT4001', 'Fatura', '2026-11-01', '2026-11-30', '2026-12-03', '2026-12-23', 33.20, 33.20);

-- Current account: each document when issued, each payment three days before the due date.
INSERT INTO current_account (client_id, contract_no, posting_date, value_date, description, value)
SELECT client_id, contract_no, emission_date, emission_date, document_type || ' ' || document_no, value
FROM invoices;

INSERT INTO current_account (client_id, contract_no, posting_date, value_date, description, value)
SELECT client_id, contract_no, date(due_date, '-3 days'), date(due_date, '-2 days'), 'Pagamento ' || document_no, -(value - pending_value)
FROM invoices
WHERE document_type = 'Fatura' AND value - pending_value > 0;

INSERT INTO payment_agreements (document_no, agreement_no, contract_no, emission_date, due_date, value, pending_value) VALUES
    ('PA2609-CT1001-1', 'AP-2026-0012', 'CT1001', '2026-09-01', '2026-09-30', 40.00, 0),
    ('PA2609-CT1001-2', 'AP-2026-0012', 'CT1001', '2026-09-01', '2026-10-31', 40.00, 0),
    ('PA2609-CT1001-3', 'AP-2026-0012', 'CT1001', '2026-09-01', '2026-12-31', 40.00, 40.00),
    ('PA2607-CT2001-1', 'AP-2026-0007', 'CT2001', '2026-07-01', '2026-07-31', 55.00, 0),
    ('PA2607-CT2001-2', 'AP-2026-0007', 'CT2001', '2026-07-01', '2026-08-31', 55.00, 0),
    ('PA2610-MC2001-1', 'AP-2026-0019', 'MC2001', '2026-10-15', '2026-11-15', 80.00, 80.00),
    ('PA2610-MC2001-2', 'AP-2026-0019', 'MC2001', '2026-10-15', '2026-12-15', 80.00, 80.00),
    ('PA2608-CT4001-1', 'AP-2026-0015', 'CT4001', '2026-08-10', '2026-09-10', 62.50, 0),
    ('PA2608-CT4001-2', 'AP-2026-0015', 'CT4001', '2026-08-10', '2027-01-10', 62.50, 62.50);

INSERT INTO messages (contract_no, type_id, treated, message_date, text) VALUES
    ('CT1001', '3', '2', '2026-03-14 10:22', 'Gostaria de saber como aderir à fatura eletrónica.|Resposta: a adesão foi feita; as próximas faturas seguem por email.'),
    ('CT1001', '2', '1', '2026-09-02 18:05', 'A fatura de agosto tem um valor muito acima do habitual.|Resposta: a fatura foi corrigida com base na sua leitura.'),
    ('CT1001', '3', '0', '2026-12-09 09:41', 'Qual o prazo para comunicar a leitura deste mês?'),
    ('CT2001', '3', '1', '2026-05-20 11:30', 'Pretendo alterar a potência contratada para 13,80 kVA.'),
    ('CT2001', '2', '0', '2026-11-28 16:12', 'Corte de energia sem aviso prévio no dia 27.'),
    ('CT2002', '3', '2', '2026-02-11 08:55', 'Pedido de inspeção à instalação de gás.|Resposta: inspeção marcada para 20/02/2026.'),
    ('CT2002', '2', '0', '2026-12-01 13:47', 'A leitura estimada de novembro está errada.'),
    ('CT2003', '3', '0', '2026-11-20 10:00', 'Quando será feita a primeira leitura do contador de propano?'),
    ('CT2004', '3', '1', '2026-06-03 17:25', 'Solicito el cambio de la dirección de correspondencia.'),
    ('MC2001', '3', '2', '2026-04-07 12:10', 'Posso pagar a eletricidade e o gás numa só fatura?|Resposta: sim, o multicontrato já junta as duas.'),
    ('MC2001', '2', '0', '2026-11-25 19:33', 'Não recebi a fatura de outubro por email.'),
    ('CT4001', '2', '1', '2026-07-15 09:02', 'Fuga de gás na rua, junto ao contador.|Resposta: a equipa técnica reparou a fuga no mesmo dia.'),
    ('CT4001', '3', '0', '2026-12-05 15:44', 'Pedido de segunda via da fatura de setembro.');

-- Billed readings on the first of each month, October 2025 to December 2026 (every third one
-- estimated), of every register that has readings; CT2003 has only its start reading.
WITH RECURSIVE months (m) AS (SELECT 0 UNION ALL SELECT m + 1 FROM months WHERE m < 14),
registers (contract_no, meter_serial, read_code, base, per_month) AS (VALUES
    ('CT1001', 'EL-104512', 'V', 10400.0, 120.0),
    ('CT1001', 'EL-104512', 'P', 3500.0, 40.0),
    ('CT1001', 'EL-104512', 'C', 7100.0, 100.0),
    ('CT2001', 'EL-208833', 'V', 18100.0, 160.0),
    ('CT2001', 'EL-208833', 'F', 26900.0, 220.0),
    ('CT2002', 'GN-330021', 'G', 5020.0, 30.0),
    ('CT2004', 'ES-550017', 'P1', 6400.0, 60.0),
    ('CT2004', 'ES-550017', 'P2', 5200.0, 45.0),
    ('CT2004', 'ES-550017', 'P3', 8900.0, 90.0),
    ('CT2005', 'EL-311904', 'S', 3100.0, 180.0),
    ('CT2006', 'GN-412377', 'G', 1050.0, 20.0),
    ('CT4001', 'GN-509914', 'G', 3800.0, 25.0))
INSERT INTO readings (contract_no, meter_serial, read_code, read_date, source, communicated_value, billed_value, method)
SELECT contract_no, meter_serial, read_code, date('2025-10-01', '+' || m || ' months'),
    CASE WHEN m % 3 = 2 THEN 'Estimada' ELSE 'Real' END, NULL,
    round(base + m * per_month + (m * 7 % 10) * per_month / 20, 1), NULL
FROM registers, months;

-- Readings the clients communicated, half a month after a billed one.
INSERT INTO readings (contract_no, meter_serial, read_code, read_date, source, communicated_value, billed_value, method)
SELECT contract_no, meter_serial, read_code, date(read_date, '+14 days'), 'Cliente',
    round((billed_value + (SELECT n.billed_value FROM readings n WHERE n.contract_no = r.contract_no
        AND n.read_code = r.read_code AND n.read_date = date(r.read_date, '+1 month'))) / 2, 1), NULL,
    CASE WHEN strftime('%m', read_date) = '11' THEN 'Telefone' ELSE 'Site' END
FROM readings r
WHERE contract_no IN ('CT1001', 'CT2001', 'CT2002', 'CT2005', 'CT2006', 'CT4001')
    AND read_date IN ('2026-03-01', '2026-07-01', '2026-11-01');

INSERT INTO reading_periods (cpe, first_day, last_day) VALUES
    ('PT0002000012345678AB', 20, 25),
    ('PT0002000023456789CD', 10, 15),
    ('PT1601000000012345EF', 10, 15),
    ('PT0002000034567890IJ', 18, 23),
    ('PT1601000000023456KL', 18, 23),
    ('PT1601000000034567MN', 5, 10);

INSERT INTO chart_colors (position, colour) VALUES
    (1, '#0E6EB8'),
    (2, '#F2A900');
