-- Run split at every semicolon, all in one transaction: no semicolon inside a text, and none
-- after the last statement (a blank last piece fails inside the transaction).
CREATE TABLE IF NOT EXISTS satellite_position (
    satellite TEXT,
    position TEXT
);
INSERT INTO satellite_position (satellite, position) VALUES
('Eutelsat 7A', '7.0° East'),
('Hispasat 30W-5', '30.0° West'),
('Intelsat 10-02', '1.0° West')
