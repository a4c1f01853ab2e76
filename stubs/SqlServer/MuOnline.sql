CREATE TABLE IF NOT EXISTS MEMB_INFO (
    memb___id   VARCHAR(10) PRIMARY KEY,
    CashPoints  INT NOT NULL DEFAULT 0,
    WCoin       INT NOT NULL DEFAULT 0,
    GoblinPoint INT NOT NULL DEFAULT 0
);
INSERT OR IGNORE INTO MEMB_INFO (memb___id, CashPoints, WCoin, GoblinPoint) VALUES
    ('admin', 5000, 1200, 300),
    ('zalsa', 150, 40, 10),
    ('ria', 0, 0, 0),
    ('tester', 999, 75, 20);
